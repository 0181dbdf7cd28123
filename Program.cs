// The start: plays the Unity engine's part for the upgrade screen, and no more.
using UnityEngine;

public static class Program {
	/// <summary>
	/// Builds the scene, runs Start, then one Update with button 0 pressed at (x, y), and returns
	/// the textures as bg, upgrade, page, the order the tests index.
	/// </summary>
	public static GUITexture[] Run(int width, int height, float x, float y) {
		Screen.width = width;
		Screen.height = height;
		upgrade screen = new upgrade();
		screen.upgradepage = new GameObject("page", new GUITexture { pixelInset = new Rect(0, 0, 640, 240), enabled = false });
		GameObject root = new GameObject("Untagged", screen, new GameObject("bg", new GUITexture()),
			new GameObject("upgrade", new GUITexture { pixelInset = new Rect(0, 0, 256, 128) }), screen.upgradepage);
		// Start runs before input is set, so its setup is in place when Update reads the click.
		screen.SendMessage("Start");
		Input.mousePosition = new Vector2(x, y);
		Input.buttonDown = 0;
		screen.SendMessage("Update");
		return root.transform.GetComponentsInChildren<GUITexture>();
	}

	public static void Main(string[] args) {
		// Expects four integers: width, height, x and y.
		int[] numbers = args.Select(int.Parse).ToArray();
		foreach (GUITexture texture in Run(numbers[0], numbers[1], numbers[2], numbers[3]))
			Console.WriteLine($"{texture.gameObject.tag} {texture.pixelInset} shown: {texture.enabled}");
	}
}
