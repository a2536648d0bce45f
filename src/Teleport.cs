/*
 * Moves the referenced PlayerMovement object to the fixed point (teleportX, teleportY) when
 * PlayerMovement touches an object tagged Teleport.
 */
using UnityEngine;

public class Teleport : MonoBehaviour {

    public float teleportX;
    public float teleportY;
    public PlayerMovement player;

    public void teleportPlayer()
    {
        player.transform.position = new Vector2(teleportX, teleportY);
    }
}
