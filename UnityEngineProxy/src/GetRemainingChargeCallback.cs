/*
 * Defines a delegate type for argument-free callbacks that return an int.
 */
using UnityEngine;

public delegate int GetRemainingChargeCallback();
