/*
 * Serializable holder for a player position as three separate floats, x, y and z.
 */
using UnityEngine;

[System.Serializable]
class PlayerData {
    public float playerPosX;
    public float playerPosY;
    public float playerPosZ;
}
