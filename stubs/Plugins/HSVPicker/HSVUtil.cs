// Stand-in for HSVPicker's colour helpers: RGB (0-255) to HSV (hue in degrees, saturation and value 0-1) and back, hue spectra, and textures of the sizes asked for (the engine's textures keep no pixels).
using System;
using System.Collections.Generic;
using UnityEngine;

public struct HsvColor
{
    internal double h;
    internal double s;
    internal double v;

    internal HsvColor(double h, double s, double v) { this.h = h; this.s = s; this.v = v; }
}

public static class HSVUtil
{
    public static HsvColor ConvertRgbToHsv(Color color)
    {
        return ConvertRgbToHsv(color.r * 255, color.g * 255, color.b * 255);
    }

    public static HsvColor ConvertRgbToHsv(double r, double g, double b)
    {
        double max = Math.Max(r, Math.Max(g, b)), min = Math.Min(r, Math.Min(g, b)), delta = max - min;
        double h = 0;
        if (delta > 0)
        {
            if (max == r) h = (g - b) / delta;
            else if (max == g) h = 2 + (b - r) / delta;
            else h = 4 + (r - g) / delta;
            h *= 60;
            if (h < 0) h += 360;
        }
        return new HsvColor(h, max == 0 ? 0 : delta / max, max / 255);
    }

    public static Color ConvertHsvToRgb(HsvColor color)
    {
        return ConvertHsvToRgb(color.h, color.s, color.v);
    }

    public static Color ConvertHsvToRgb(double h, double s, double v)
    {
        double sector = (h % 360 + 360) % 360 / 60, f = sector - Math.Floor(sector);
        double p = v * (1 - s), q = v * (1 - s * f), t = v * (1 - s * (1 - f));
        switch ((int)sector)
        {
            case 0: return new Color((float)v, (float)t, (float)p);
            case 1: return new Color((float)q, (float)v, (float)p);
            case 2: return new Color((float)p, (float)v, (float)t);
            case 3: return new Color((float)p, (float)q, (float)v);
            case 4: return new Color((float)t, (float)p, (float)v);
            default: return new Color((float)v, (float)p, (float)q);
        }
    }

    // One fully saturated, full-value colour a degree of hue, from from up to to.
    public static List<Color> GenerateHsvSpectrum(int from = 0, int to = 360)
    {
        var colors = new List<Color>();
        for (int hue = from; hue < to; hue++) colors.Add(ConvertHsvToRgb(hue, 1, 1));
        return colors;
    }

    /// <summary>
    /// This stub returns a blank texture of the asked size and ignores from and to, while HSVPicker
    /// paints the hue spectrum into its texture.
    /// </summary>
    public static Texture2D GenerateHSVTexture(int width, int height, int from = 0, int to = 360)
    {
        return new Texture2D(width, height);
    }

    /// <summary>
    /// The root colour and the hue, saturation and value ranges are ignored, and the texture stays
    /// blank; HSVPicker fills it with a colour gradient.
    /// </summary>
    public static Texture2D GenerateColorTexture(int width, int height, Color rootColor, int from = 0, int to = 360, float minS = 0, float maxS = 1, float minV = 0, float maxV = 1)
    {
        return new Texture2D(width, height);
    }

    /// <summary>
    /// Only rootTexture's size is used here; its pixels and the other arguments are ignored.
    /// </summary>
    public static Texture2D GenerateColorTexture(Color rootColor, Texture2D rootTexture, int from = 0, int to = 360, float minS = 0, float maxS = 1, float minV = 0, float maxV = 1)
    {
        return new Texture2D(rootTexture.width, rootTexture.height);
    }
}
