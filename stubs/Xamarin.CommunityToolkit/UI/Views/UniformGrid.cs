// Stand-in for the Xamarin.CommunityToolkit UniformGrid, which NuGet does not serve here: lays its
// visible children out in equal cells, ceil(sqrt(n)) columns wide, filled row by row.
using System;
using System.Linq;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.UI.Views;

public class UniformGrid : Layout<View>
{
    protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
    {
        var views = Children.Where(c => c.IsVisible).ToList();
        if (views.Count == 0)
            return new SizeRequest(Size.Zero);
        var (columns, rows) = Cells(views.Count);
        double cellWidth = 0, cellHeight = 0;
        foreach (var view in views)
        {
            var size = view.Measure(widthConstraint / columns, heightConstraint / rows, MeasureFlags.IncludeMargins).Request;
            cellWidth = Math.Max(cellWidth, size.Width);
            cellHeight = Math.Max(cellHeight, size.Height);
        }
        return new SizeRequest(new Size(cellWidth * columns, cellHeight * rows));
    }

    protected override void LayoutChildren(double x, double y, double width, double height)
    {
        var views = Children.Where(c => c.IsVisible).ToList();
        if (views.Count == 0)
            return;
        var (columns, rows) = Cells(views.Count);
        double cellWidth = width / columns, cellHeight = height / rows;
        for (int i = 0; i < views.Count; i++)
            LayoutChildIntoBoundingRegion(views[i], new Rectangle(x + i % columns * cellWidth, y + i / columns * cellHeight, cellWidth, cellHeight));
    }

    static (int columns, int rows) Cells(int count)
    {
        int columns = (int)Math.Ceiling(Math.Sqrt(count));
        return (columns, (count + columns - 1) / columns);
    }
}
