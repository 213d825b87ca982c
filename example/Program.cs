// Uses the library as an app would: a bubble for each arrow location, then a BubbleImageView
// showing an image, each drawn onto a bitmap and printed as text ('g' green, 'b' blue, '.' clear).
using Android.App;
using Android.Graphics;
using Com.Github.Library.Bubbleview;

const int Green = unchecked((int)0xFF00FF00), Blue = unchecked((int)0xFF0000FF);

foreach (var name in new[] { "LEFT", "TOP", "RIGHT", "BOTTOM" }) {
	var bubble = new BubbleDrawable.Builder()
		.Rect(new RectF(0, 0, 40, 20))
		.ArrowLocation(BubbleDrawable.ArrowLocation.ValueOf(name))
		.ArrowWidth(6)
		.ArrowHeight(4)
		.ArrowCenter(true)
		.Angle(3)
		.BubbleColor(Green)
		.Build();
	var bitmap = Bitmap.CreateBitmap(40, 20, Bitmap.Config.Argb8888);
	bubble.Draw(new Canvas(bitmap));
	Console.WriteLine($"ArrowLocation {name}:");
	Print(bitmap, 1);
}

// An image with a green left half and a blue right half, shown in a 100x100 view (printed at half size).
var image = Bitmap.CreateBitmap(2, 1, Bitmap.Config.Argb8888);
image.SetPixel(0, 0, Green);
image.SetPixel(1, 0, Blue);
var view = new BubbleImageView(Application.Context);
view.SetImageBitmap(image);
view.Layout(0, 0, 100, 100);
var shown = Bitmap.CreateBitmap(100, 100, Bitmap.Config.Argb8888);
view.Draw(new Canvas(shown));
Console.WriteLine("BubbleImageView:");
Print(shown, 2);

static void Print(Bitmap bitmap, int step)
{
	for (int y = 0; y < bitmap.Height; y += step) {
		var line = new char[bitmap.Width / step];
		for (int x = 0; x < line.Length; x++)
			line[x] = bitmap.GetPixel(x * step, y) switch { 0 => '.', Blue => 'b', Green => 'g', _ => '?' };
		Console.WriteLine(new string(line));
	}
	Console.WriteLine();
}
