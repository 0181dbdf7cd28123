/*
 * Drives Program.Run on a 640×480 screen and checks the textures after Start and after a click.
 */
using UnityEngine;
using Xunit;

public class UpgradeTests {
	[Fact]
	public void StartFitsTexturesToScreenWidth() {
		GUITexture[] textures = Program.Run(640, 480, 0, 0);
		Assert.Equal(new Rect(-320, -240, 640, 480), textures[0].pixelInset);
		Assert.Equal(new Rect(-64, -32, 128, 64), textures[1].pixelInset);
	}

	[Fact]
	public void ClickOnUpgradeButtonShowsPage() {
		// The centre (320, 240) gives offset (0, 0), inside the button, while x = 100 gives -220,
		// left of it.
		Assert.True(Program.Run(640, 480, 320, 240)[2].enabled);
		Assert.False(Program.Run(640, 480, 100, 240)[2].enabled);
	}
}
