/*
 * Tests that BubbleImageView clips an image to a bubble sized by its layout, and that its Dp2px
 * and GetBitmapFromDrawable helpers work. Image and the Red, Blue and Green colours come from
 * BubbleDrawableTests. Each test draws the view through Draw and checks single pixels.
 */
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Com.Github.Library.Bubbleview;
using Xunit;
using static BubbleDrawableTests;

// The Builder's defaults are Java statics that one test changes: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class BubbleImageViewTests
{
	/// <summary>
	/// Draws into a 200 by 200 bitmap, larger than most layouts here, so any point outside the view
	/// reads as transparent 0.
	/// </summary>
	static Bitmap Draw(BubbleImageView view)
	{
		var bitmap = Bitmap.CreateBitmap(200, 200, Bitmap.Config.Argb8888);
		view.Draw(new Canvas(bitmap));
		return bitmap;
	}

	[Fact]
	public void EachConstructorGivesAViewThatShowsItsImage()
	{
		var context = Application.Context;
		// Passing null attributes lets the two- and three-argument constructors fall back to the
		// Builder's defaults.
		foreach (var view in new[] { new BubbleImageView(context), new BubbleImageView(context, null), new BubbleImageView(context, null, 0) }) {
			view.SetImageBitmap(Image());
			view.Layout(0, 0, 100, 80);
			Assert.Equal(Blue, Draw(view).GetPixel(60, 40));
		}
	}

	// With the Builder's defaults the arrow is on the left edge, 25 high, its base from y 50 to 75.
	[Fact]
	public void ImageIsShownInsideABubbleTheSizeOfTheView()
	{
		var view = new BubbleImageView(Application.Context);
		view.Layout(0, 0, 100, 80);
		view.SetImageBitmap(Image());

		var shown = Draw(view);
		Assert.Equal(Red, shown.GetPixel(30, 40));
		Assert.Equal(Blue, shown.GetPixel(60, 40));
		Assert.Equal(Red, shown.GetPixel(2, 62));
		// At y 10 there is no arrow, so this point lies outside the bubble and stays transparent.
		Assert.Equal(0, shown.GetPixel(5, 10));
		// This point is outside the 100 by 80 layout.
		Assert.Equal(0, shown.GetPixel(150, 120));

		// A new layout resizes the bubble, so the same point is now inside the image.
		view.Layout(0, 0, 200, 160);
		Assert.Equal(Blue, Draw(view).GetPixel(150, 120));
	}

	// The stand-in device's display density is 1.5.
	[Fact]
	public void Dp2pxMultipliesByTheDensityAndRounds()
	{
		// 3 dp times 1.5 is 4.5, which rounds to 5.
		Assert.Equal(5, BubbleImageView.Dp2px(Application.Context, 3));
	}

	[Fact]
	public void GetBitmapFromDrawableGivesTheDrawablesPixels()
	{
		var context = Application.Context;
		var image = Image();
		var bubble = new BubbleDrawable.Builder().Rect(new RectF(0, 0, 30, 20))
			.ArrowWidth(4).ArrowHeight(4).ArrowPosition(2).Angle(2).BubbleColor(Green).Build();

		Assert.Null(BubbleImageView.GetBitmapFromDrawable(context, null, 30, 20, 10));
		// A BitmapDrawable gives back its own bitmap instance, not a copy.
		Assert.Same(image, BubbleImageView.GetBitmapFromDrawable(context, new BitmapDrawable(context.Resources, image), 30, 20, 10));

		var sized = BubbleImageView.GetBitmapFromDrawable(context, bubble, 30, 20, 10)!;
		Assert.Equal((30, 20), (sized.Width, sized.Height));
		Assert.Equal(Green, sized.GetPixel(20, 10));

		// A zero width does not give a zero-size bitmap; here the result is 15 by 15.
		var byDefault = BubbleImageView.GetBitmapFromDrawable(context, bubble, 0, 20, 10)!;
		Assert.Equal((15, 15), (byDefault.Width, byDefault.Height));
	}
}
