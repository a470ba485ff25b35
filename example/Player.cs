// The Unity player's part: builds the scene, then runs a frame an input line.
using System.Reflection;
using UnityEngine;

public class Player
{
	public static void Main(string[] args)
	{
		// Arguments: width, height, total time, sprite x, sprite y.
		Screen.width = int.Parse(args[0]);
		Screen.height = int.Parse(args[1]);
		GameObject clock = new(), sprite = new(), over = new();
		GameOver gameOver = over.AddComponent<GameOver>();
		// The frame loop skips disabled components until something enables them.
		gameOver.enabled = false;
		gameOver.gameOverText = over.AddComponent<TextMesh>();
		time timer = clock.AddComponent<time>();
		timer.totalTime = float.Parse(args[2]);
		timer.timetext = clock.AddComponent<TextMesh>();
		timer.gameOver = over;
		sprite.AddComponent<SpriteRenderer>();
		// Array order is the call order within each frame.
		MonoBehaviour[] scene = { timer, sprite.AddComponent<Multires>(), gameOver };
		Transform shown = sprite.transform;
		shown.localPosition = new(float.Parse(args[3]), float.Parse(args[4]), 0);
		Console.WriteLine(Utils.getX(shown.localPosition.x) + " " + Utils.getY(shown.localPosition.y));
		HashSet<MonoBehaviour> started = new();
		// One input line per frame, with Time.time rising by one; the loop stops at end of input
		// or when isBackKeyPressed is true.
		for (Time.time = 0; (Input.keyDown = Console.ReadLine()) != null && !new Utils().isBackKeyPressed(); Time.time++)
		{
			// ToList fixes the enabled set first, so a component enabled mid-frame first runs next
			// frame; Add is true only once, so Start comes before the first Update, and the empty
			// name finds no method and is skipped.
			foreach (MonoBehaviour behaviour in scene.Where(b => b.enabled).ToList())
				foreach (string name in new[] { started.Add(behaviour) ? "Start" : "", "Update" })
					behaviour.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(behaviour, null);
			Console.WriteLine($"{timer.timetext.text} {Screen.orientation} {shown.localScale.x} {shown.localScale.y} {shown.localPosition.x} {gameOver.gameOverText.text}");
		}
	}
}
