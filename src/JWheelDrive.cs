/*
 * Lists which wheels are driven: the front pair, the back pair or all of them.
 */
using UnityEngine;

public enum JWheelDrive
{
    Front,
    Back,
    All
}
