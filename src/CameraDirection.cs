/*
 * After each frame's updates, centres the camera on the player at fixed z -20.
 */
using UnityEngine;

public class CameraDirection : MonoBehaviour
{
	public float LockedY;
	public GameObject player;

	float LockedZ = -20;

	void LateUpdate ()
	{
		transform.position = new Vector3 (player.transform.position.x, player.transform.position.y, LockedZ);
	}
}
