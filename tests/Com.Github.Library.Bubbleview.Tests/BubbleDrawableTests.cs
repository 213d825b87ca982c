/*
 * Checks the Java BubbleDrawable through its binding. Each test builds a bubble, paints it with
 * Draw onto a new 100x100 bitmap and reads single pixels, where 0 means nothing was painted there.
 * Image supplies a two-pixel source for bitmap bubbles, and Builder supplies a shared rect and
 * arrow setup. One test changes the builder's static defaults and restores them in finally,
 * because every builder made afterwards reads them.
 */
using Android.Graphics;
using Com.Github.Library.Bubbleview;
using Xunit;

public class BubbleDrawableTests
{
	internal const int Red = unchecked((int)0xFFFF0000), Green = unchecked((int)0xFF00FF00), Blue = unchecked((int)0xFF0000FF);

	internal static Bitmap Draw(BubbleDrawable bubble)
	{
		// The asserts treat 0 as a pixel the bubble left unpainted, so the bitmap must start fully
		// transparent.
		var bitmap = Bitmap.CreateBitmap(100, 100, Bitmap.Config.Argb8888);
		bubble.Draw(new Canvas(bitmap));
		return bitmap;
	}

	/// <summary>A 2x1 image: red on the left, blue on the right.</summary>
	internal static Bitmap Image()
	{
		var image = Bitmap.CreateBitmap(2, 1, Bitmap.Config.Argb8888);
		image.SetPixel(0, 0, Red);
		image.SetPixel(1, 0, Blue);
		return image;
	}

	/// <summary>
	/// The rect leaves a 10-pixel margin on each side of the bitmap, so (5,50) is outside the
	/// bubble whatever edge the arrow is on.
	/// </summary>
	static BubbleDrawable.Builder Builder(BubbleDrawable.ArrowLocation location)
		=> new BubbleDrawable.Builder().Rect(new RectF(10, 10, 90, 90)).ArrowLocation(location)
			.ArrowWidth(20).ArrowHeight(20).ArrowPosition(30).Angle(10).BubbleColor(Green);

	// In the rect (10,10)-(90,90): the arrow, 20 wide and 20 high, starts 30 along its edge.
	[Theory]
	[InlineData("LEFT", 11, 50, 20, 35, 30, 10)]
	[InlineData("RIGHT", 88, 50, 79, 35, 69, 10)]
	[InlineData("TOP", 50, 11, 35, 20, 10, 30)]
	[InlineData("BOTTOM", 50, 88, 35, 79, 10, 69)]
	public void ColourBubbleHasItsArrowOnTheChosenEdge(string location, int tipX, int tipY, int besideX, int besideY, int cornerX, int cornerY)
	{
		// For LEFT, the data puts the arrow across y 40 to 60 (top 10 plus position 30, 20 long),
		// from the body edge at x 30 to its tip at x 10. So (11,50) sits by the tip, (20,35) lies
		// beside the arrow, and (30,10), the body's corner, is rounded off. RIGHT mirrors this at
		// x 88, 79 and 69, and TOP and BOTTOM swap x and y.
		var bitmap = Draw(Builder(BubbleDrawable.ArrowLocation.ValueOf(location)).Build());

		Assert.Equal(Green, bitmap.GetPixel(50, 50));
		Assert.Equal(Green, bitmap.GetPixel(tipX, tipY));
		Assert.Equal(0, bitmap.GetPixel(besideX, besideY));
		Assert.Equal(0, bitmap.GetPixel(cornerX, cornerY));
		Assert.Equal(0, bitmap.GetPixel(5, 50));
	}

	[Fact]
	public void ArrowCenterPutsTheArrowInTheMiddleOfItsEdge()
	{
		// At position 0 the arrow starts at the rect's top, so (11,20) is filled.
		// ArrowCenter(true) moves it to the middle of the edge despite the position, which flips
		// both pixels.
		var atPosition = Draw(Builder(BubbleDrawable.ArrowLocation.Left).ArrowPosition(0).Build());
		var centred = Draw(Builder(BubbleDrawable.ArrowLocation.Left).ArrowPosition(0).ArrowCenter(true).Build());

		Assert.Equal(0, atPosition.GetPixel(11, 50));
		Assert.Equal(Green, atPosition.GetPixel(11, 20));
		Assert.Equal(Green, centred.GetPixel(11, 50));
		Assert.Equal(0, centred.GetPixel(11, 20));
	}

	[Fact]
	public void BitmapBubbleShowsItsImageScaledToTheRect()
	{
		// The 2x1 image is stretched across the 100-wide rect, so x 40 falls in its red half and x
		// 60 in its blue half.
		var bitmap = Draw(new BubbleDrawable.Builder().Rect(new RectF(0, 0, 100, 100)).BubbleBitmap(Image()).Build());

		Assert.Equal(Red, bitmap.GetPixel(40, 50));
		Assert.Equal(Blue, bitmap.GetPixel(60, 50));
		Assert.Equal(0, bitmap.GetPixel(1, 1));
	}

	[Fact]
	public void BitmapTypeWithoutABitmapDrawsNothing()
	{
		var bubble = new BubbleDrawable.Builder().Rect(new RectF(0, 0, 100, 100))
			.BubbleType(BubbleDrawable.BubbleType.Bitmap).Build();

		Assert.Equal(0, Draw(bubble).GetPixel(50, 50));
	}

	[Fact]
	public void BuildWithoutARectThrowsTheJavaException()
	{
		// The bridge raises the pending Java exception as exactly Java.Lang.Throwable, with
		// toString() as Message. That text begins with the Java class name, so the name can be
		// matched.
		var error = Assert.Throws<Java.Lang.Throwable>(() => new BubbleDrawable.Builder().Build());

		Assert.Contains("IllegalArgumentException", error.Message);
	}

	[Fact]
	public void AlphaAndColourFilterChangeTheDrawnPixels()
	{
		var bubble = Builder(BubbleDrawable.ArrowLocation.Left).BubbleColor(Red).Build();
		Assert.Equal(-3, bubble.Opacity);

		// Alpha 0x80 changes only the alpha byte of the read pixel: red 0xFFFF0000 reads as
		// 0x80FF0000.
		bubble.SetAlpha(0x80);
		Assert.Equal(unchecked((int)0x80FF0000), Draw(bubble).GetPixel(50, 50));

		// Alpha is reset first, or the pixel would keep 0x80. The filter computes each colour
		// channel as channel×0 + add, so red (FF,00,00) becomes (00,00,FF).
		bubble.SetAlpha(0xFF);
		bubble.SetColorFilter(new LightingColorFilter(0, Blue));
		Assert.Equal(Blue, Draw(bubble).GetPixel(50, 50));
	}

	[Fact]
	public void DefaultsAreTakenWhenABuilderIsMade()
	{
		// The statics are saved so that finally can restore them for the other tests.
		var color = BubbleDrawable.Builder.DefaultBubbleColor;
		var height = BubbleDrawable.Builder.DefaultArrowHeight;
		var before = new BubbleDrawable.Builder().Rect(new RectF(0, 0, 100, 100));
		try {
			BubbleDrawable.Builder.DefaultBubbleColor = Blue;
			BubbleDrawable.Builder.DefaultArrowHeight = 40;
			var after = Draw(new BubbleDrawable.Builder().Rect(new RectF(0, 0, 100, 100)).Build());

			// (35,30) is clear under the new defaults but filled in the old colour by before, so a
			// builder copies the defaults when it is constructed, not at Build.
			Assert.Equal(Blue, after.GetPixel(45, 30));
			Assert.Equal(0, after.GetPixel(35, 30));
			Assert.Equal(color, Draw(before.Build()).GetPixel(35, 30));
		} finally {
			BubbleDrawable.Builder.DefaultBubbleColor = color;
			BubbleDrawable.Builder.DefaultArrowHeight = height;
		}
	}

	[Fact]
	public void EnumsRoundTripThroughTheirJavaValues()
	{
		var locations = BubbleDrawable.ArrowLocation.Values();
		// Each location has its own IntValue, which maps back to the same peer; one past the
		// largest maps to Default.
		Assert.Equal(4, locations.Select(l => l.IntValue).Distinct().Count());
		foreach (var location in locations)
			Assert.Same(location, BubbleDrawable.ArrowLocation.MapIntToValue(location.IntValue));
		Assert.Same(BubbleDrawable.ArrowLocation.Default, BubbleDrawable.ArrowLocation.MapIntToValue(locations.Max(l => l.IntValue) + 1));
		Assert.Same(BubbleDrawable.ArrowLocation.Bottom, BubbleDrawable.ArrowLocation.ValueOf("BOTTOM"));
		// ValueOf matches the exact Java constant name, so a differently cased name raises the
		// Java exception.
		Assert.Throws<Java.Lang.Throwable>(() => BubbleDrawable.ArrowLocation.ValueOf("Bottom"));

		Assert.Equal(new[] { BubbleDrawable.BubbleType.Color, BubbleDrawable.BubbleType.Bitmap }, BubbleDrawable.BubbleType.Values());
		Assert.Same(BubbleDrawable.BubbleType.Bitmap, BubbleDrawable.BubbleType.ValueOf("BITMAP"));
	}
}
