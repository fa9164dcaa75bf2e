/*
 * Every physics step, sets this camera's orthographic size from the pvar value of the PScreen on
 * the same object. Values other than 1 to 4 leave the size unchanged.
 */
using UnityEngine;

public class SizeCameraPScreen : MonoBehaviour {
	void FixedUpdate () 
	{
		Camera camera = gameObject.GetComponent<Camera>();
		PScreen p = gameObject.GetComponent<PScreen>();
		switch (p.pvar)
		{
		case 1:
			camera.orthographicSize = 8.72F;
			break;
		case 2:
			camera.orthographicSize = 7.49F;
			break;
		case 3:
			camera.orthographicSize = 6.58071F;
			break;
		case 4:
			camera.orthographicSize = 7.31F;
			break;
		}
	}
}
