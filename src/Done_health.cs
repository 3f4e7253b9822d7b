/*
 * Declares no fields or methods, so it adds no behaviour of its own.
 */
using System;
using UnityEngine;


[Serializable]
public class Done_health : MonoBehaviour
{
}
