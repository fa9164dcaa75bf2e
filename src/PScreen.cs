using UnityEngine;

/// <summary>
/// On the Main Camera. pvar is the proportion nearest the screen's: 1 for 4:3, 2 for 14:9, 3 for
/// 16:9 and 4 for 16:10, the proportions that SizeCameraPScreen has sizes for.
/// </summary>
public class PScreen : MonoBehaviour {
	public int pvar;
	private float[] proportions = { 4F / 3F, 14F / 9F, 16F / 9F, 16F / 10F };

	void Update () 
	{
		float screen = (float)Screen.width / Screen.height;
		int nearest = 0;
		for (int i = 1; i < proportions.Length; i++)
		{
			if (System.Math.Abs (screen - proportions[i]) < System.Math.Abs (screen - proportions[nearest]))
			{
				nearest = i;
			}
		}
		pvar = nearest + 1;
	}
}
