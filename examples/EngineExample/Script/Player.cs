using UnityEngine;

public class Player : MonoBehaviour
{
    public int score = 7;
    public string playerName = "ada";
}
