/*
 * Stretches this object horizontally at startup so that art laid out for an 800x480 landscape
 * screen fits the real screen's aspect ratio. It multiplies the x scale and the x position by the
 * same factor, and leaves y and z unchanged.
 */
using UnityEngine;

public class Multires:MonoBehaviour
{
	private float x;
	private float y;
	private SpriteRenderer render;

	void  Start ()
	{
		x=800f;
		y=480f;
		float width=Screen.width;
		float height=Screen.height;
		Screen.orientation=ScreenOrientation.LandscapeLeft;

		render = (SpriteRenderer)gameObject.GetComponent<SpriteRenderer>().GetComponent<Renderer>();

		Vector3 wols=Camera.main.WorldToScreenPoint (render.transform.localScale);

		float gameX=transform.localScale.x;
		float gameY=transform.localScale.y;


		// For example, a 1920x1080 screen gives 0.6 times 1.778, about 1.067, so an x scale of 1
		// becomes about 1.067.
		float gameScaleX=gameX*480f/800f*width/height;
		float gameScaleY=gameY*800f/480f*width/height;
		transform.localScale = new Vector3(gameScaleX, transform.localScale.y, transform.localScale.z);

		float gamePosX=transform.localPosition.x * 480f/800f*width/height;
		transform.localPosition = new Vector3(gamePosX, transform.localPosition.y, transform.localPosition.z);
	}
}
