/*
 * Checks pubvar's screen scaling, its text-length font sizes and its one-colour textures, each
 * test first building pubvar through Scene.Pubvar.
 */
using UnityEngine;
using Xunit;

public class LayoutTests
{
	[Fact]
	public void AdjScaleFollowsScreenHeightWithXCappedAtOne() {
		pubvar p = Scene.Pubvar();
		Screen.height = 1536;
		p.AdjScale();
		// At twice the 768 default height, y doubles to 2 while x stays capped at 1.
		Assert.Equal(new Vector2(1f, 2f), pubvar.scale);
		Assert.Equal(new Vector2(512f, 0f), pubvar.pivotPoint);
		Screen.height = 384;
		p.AdjScale();
		Assert.Equal(new Vector2(0.5f, 0.5f), pubvar.scale);
		// Screen is static, so the stub's default height is put back for later tests.
		Screen.height = 768;
	}

	[Theory]
	[InlineData(null, 32)]
	[InlineData(29, 30)]
	[InlineData(30, 28)]
	[InlineData(43, 26)]
	[InlineData(70, 24)]
	[InlineData(80, 22)]
	[InlineData(110, 18)]
	[InlineData(180, 14)]
	[InlineData(240, 12)]
	public void DynamicFontSizeShrinksWithLength(int? length, int size) {
		// A null length passes a null string, which must give the largest size, 32.
		Assert.Equal(size, pubvar.dynamicfontsize(length == null ? null : new string('字', length.Value)));
	}

	[Fact]
	public void MakeTexIsOneColour() {
		Texture2D tex = Scene.Pubvar().MakeTex(3, 2, pubvar.mycolor5);
		Assert.Equal(pubvar.mycolor5, tex.GetPixel(0, 0));
		Assert.Equal(pubvar.mycolor5, tex.GetPixel(2, 1));
	}
}
