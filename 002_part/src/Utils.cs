/*
 * Static helpers map coordinates from an 800x480 reference screen onto the current screen's
 * pixels.
 */
using UnityEngine;

public  class Utils
{
	public Utils ()
	{
	}
	
	public static float getX(float valX)
	{
		// For example, 400 on a 1280-pixel-wide screen gives 50 percent, then 640.
		float normlizationValue = (valX/800 * 100);
		return (normlizationValue / 100) * Screen.width;
	}

	public static float getY(float valY)
	{
		float normlizationValue = (valY/480 * 100);
		return (normlizationValue / 100) * Screen.height;
	}

		public bool isBackKeyPressed() {
		return Input.GetKeyDown(KeyCode.Escape);
	}

}
