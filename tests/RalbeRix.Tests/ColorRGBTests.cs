/*
 * Checks that ColorRGB.FromHSL turns hue, saturation and lightness into 0–255 channels, and that
 * the H, S and L properties read them back. Each hue sextant is tested at its centre, and the hue
 * wrap at 1.0 is tested too.
 */
using RalbeRix.Utilities.ColorUtilities;
using Xunit;

namespace RalbeRix.Tests;

public class ColorRGBTests
{
    [Fact]
    public void FromHSLGivesTheColourOfEachHueSextant()
    {
        // With S = 1 and L = 0.5 the middle of a sextant has one channel at full, one at half and
        // one at zero. The half channel is expected as 128, not 127.
        Assert.Equal((255, 128, 0), Rgb(ColorRGB.FromHSL(1.0 / 12, 1, 0.5)));
        Assert.Equal((128, 255, 0), Rgb(ColorRGB.FromHSL(3.0 / 12, 1, 0.5)));
        Assert.Equal((0, 255, 128), Rgb(ColorRGB.FromHSL(5.0 / 12, 1, 0.5)));
        Assert.Equal((0, 128, 255), Rgb(ColorRGB.FromHSL(7.0 / 12, 1, 0.5)));
        Assert.Equal((128, 0, 255), Rgb(ColorRGB.FromHSL(9.0 / 12, 1, 0.5)));
        Assert.Equal((255, 0, 128), Rgb(ColorRGB.FromHSL(11.0 / 12, 1, 0.5)));
    }

    [Fact]
    public void FullTurnOfHueGivesRed()
    {
        // A hue of 1.0 wraps round to the same red as hue 0.
        Assert.Equal((255, 0, 0), Rgb(ColorRGB.FromHSL(1.0, 1, 0.5)));
    }

    [Fact]
    public void ColourReadsBackThroughHSL()
    {
        var colour = ColorRGB.FromHSL(0.25, 0.5, 0.25);

        // The channels are whole numbers, so the values read back are only compared to two decimal
        // places.
        Assert.Equal(0.25, colour.H, 2);
        Assert.Equal(0.5, colour.S, 2);
        Assert.Equal(0.25, colour.L, 2);
    }

    /// <summary>
    /// Packing the channels into a tuple lets a single Assert.Equal compare all three.
    /// </summary>
    private static (int, int, int) Rgb(ColorRGB colour) => (colour.R, colour.G, colour.B);
}
