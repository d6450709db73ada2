/*
 * A test MonoBehaviour whose icon and two badge textures give EngineExample three engine objects
 * to remap.
 */
using System.Collections.Generic;
using UnityEngine;

public class Player : MonoBehaviour
{
    public int score = 7;
    public string playerName = "ada";
    public Texture2D icon = new Texture2D();
    public List<Texture2D> badges = new List<Texture2D> { new Texture2D(), new Texture2D() };
}
