/*
 * Enumerates button kinds; nothing in this file uses it.
 */
using UnityEngine;

public enum ButtonTypes
{
    /// <summary>
    /// First member is zero, so unassigned ButtonTypes values default here.
    /// </summary>
    NotDefined,
    Previous,
    Next
}
