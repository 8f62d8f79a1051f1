/*
 * Slides the object along x against the Horizontal axis at (speed - 9) units per second.
 */
using UnityEngine;

[System.Serializable]
public class Hiz : MonoBehaviour {


	public float speed;

    public void Update()
	{
		Vector3 konum = transform.position;
		konum.x  = transform.position.x  + Input.GetAxis ("Horizontal") * -1 * (speed - 9) * Time.deltaTime;
		transform.position = konum;
	}
}
