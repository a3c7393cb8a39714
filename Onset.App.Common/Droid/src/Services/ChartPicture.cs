// Draws a report chart as a PNG picture, as the phone's chart view does when it is captured: the
// series as lines over a white plot with its frame, and the high and low alarm limits as red lines.
// Text is not drawn.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace OnsetApp.UI.Droid.Services
{
    static class ChartPicture
    {
        /// <summary>
        /// The frame sits Margin pixels in from each edge, so the plot spans x 20..779 and y
        /// 20..379.
        /// </summary>
        const int Width = 800, Height = 400, Margin = 20;
        static readonly byte[][] SeriesColors = { new byte[] { 0x1F, 0x5F, 0x9E }, new byte[] { 0x2E, 0x8B, 0x57 }, new byte[] { 0x8B, 0x45, 0x13 } };
        static readonly byte[] AlarmColor = { 0xD0, 0x20, 0x20 }, FrameColor = { 0x60, 0x60, 0x60 };

        public static byte[] Draw(IReadOnlyList<IReadOnlyList<(double X, double Y)>> series, double? high, double? low)
        {
            // Three bytes per pixel, rows from the top: 800 × 400 × 3 = 960000 bytes, all 0xFF
            // before drawing.
            var pixels = new byte[Width * Height * 3];
            Array.Fill(pixels, (byte)0xFF);

            var points = series.SelectMany(s => s).ToList();
            var limits = new[] { high, low }.Where(v => v.HasValue).Select(v => v.Value).ToList();
            // x comes from the points alone, while y also takes in the alarm limits, so a limit
            // beyond the data stays inside the frame; with no points and no limits both ranges are
            // 0..1.
            double minX = points.Count > 0 ? points.Min(p => p.X) : 0, maxX = points.Count > 0 ? points.Max(p => p.X) : 1;
            var ys = points.Select(p => p.Y).Concat(limits).ToList();
            double minY = ys.Count > 0 ? ys.Min() : 0, maxY = ys.Count > 0 ? ys.Max() : 1;
            // A single x widens the range by one; a flat y, say everything at 5, becomes 4..6,
            // centring the line and keeping the divisions below off zero.
            if (maxX <= minX) maxX = minX + 1;
            if (maxY <= minY) { maxY += 1; minY -= 1; }

            // minX maps to pixel 20 and maxX to 779; a point half-way gives 20 + round(0.5 × 759)
            // = 400.
            int ToPx(double x) => Margin + (int)Math.Round((x - minX) / (maxX - minX) * (Width - 2 * Margin - 1));
            // Flipped so larger values go up: minY lands on row 379, maxY on row 20.
            int ToPy(double y) => Height - Margin - 1 - (int)Math.Round((y - minY) / (maxY - minY) * (Height - 2 * Margin - 1));

            Rectangle(pixels, Margin, Margin, Width - Margin - 1, Height - Margin - 1, FrameColor);
            foreach (var limit in limits)
                Line(pixels, Margin, ToPy(limit), Width - Margin - 1, ToPy(limit), AlarmColor);
            for (int i = 0; i < series.Count; i++)
            {
                // Colours wrap: the fourth series reuses the first.
                var color = SeriesColors[i % SeriesColors.Length];
                var line = series[i];
                for (int j = 1; j < line.Count; j++)
                    Line(pixels, ToPx(line[j - 1].X), ToPy(line[j - 1].Y), ToPx(line[j].X), ToPy(line[j].Y), color);
                // The loop above draws nothing for one point, so a zero-length line marks that
                // single pixel.
                if (line.Count == 1)
                    Line(pixels, ToPx(line[0].X), ToPy(line[0].Y), ToPx(line[0].X), ToPy(line[0].Y), color);
            }
            return Png(pixels);
        }

        static void Rectangle(byte[] pixels, int x0, int y0, int x1, int y1, byte[] color)
        {
            Line(pixels, x0, y0, x1, y0, color);
            Line(pixels, x1, y0, x1, y1, color);
            Line(pixels, x1, y1, x0, y1, color);
            Line(pixels, x0, y1, x0, y0, color);
        }

        // Bresenham's line.
        static void Line(byte[] pixels, int x0, int y0, int x1, int y1, byte[] color)
        {
            // Works in every direction; err tracks distance from the ideal line, and a diagonal
            // step moves x and y in one pass.
            int dx = Math.Abs(x1 - x0), dy = -Math.Abs(y1 - y0), sx = x0 < x1 ? 1 : -1, sy = y0 < y1 ? 1 : -1, err = dx + dy;
            while (true)
            {
                // Off-canvas pixels are skipped but the walk goes on, so a partly outside line
                // still ends in place.
                if (x0 >= 0 && x0 < Width && y0 >= 0 && y0 < Height)
                    Array.Copy(color, 0, pixels, (y0 * Width + x0) * 3, 3);
                if (x0 == x1 && y0 == y1)
                    return;
                int e2 = 2 * err;
                if (e2 >= dy) { err += dy; x0 += sx; }
                if (e2 <= dx) { err += dx; y0 += sy; }
            }
        }

        static byte[] Png(byte[] pixels)
        {
            var raw = new MemoryStream();
            // Filter byte 0 marks each row unfiltered; the stream stays open and is read only
            // after the using block, whose disposal flushes it.
            using (var z = new ZLibStream(raw, CompressionLevel.Optimal, true))
                for (int y = 0; y < Height; y++)
                {
                    z.WriteByte(0);
                    z.Write(pixels, y * Width * 3, Width * 3);
                }
            var png = new MemoryStream();
            png.Write(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A });
            var header = new byte[13];
            // Width and height go big-endian, then bit depth and colour type; the last three bytes
            // stay 0 for default compression, filter and interlace.
            BigEndian(header, 0, Width);
            BigEndian(header, 4, Height);
            header[8] = 8;  // bits per sample
            header[9] = 2;  // RGB
            Chunk(png, "IHDR", header);
            Chunk(png, "IDAT", raw.ToArray());
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        static void Chunk(Stream png, string type, byte[] data)
        {
            // The CRC covers type and data but not the length, so both share one buffer.
            var bytes = new byte[4 + data.Length];
            System.Text.Encoding.ASCII.GetBytes(type, 0, 4, bytes, 0);
            data.CopyTo(bytes, 4);
            var length = new byte[4];
            BigEndian(length, 0, data.Length);
            png.Write(length);
            png.Write(bytes);
            var crc = new byte[4];
            BigEndian(crc, 0, (int)Crc32(bytes));
            png.Write(crc);
        }

        static uint Crc32(byte[] bytes)
        {
            uint crc = 0xFFFFFFFF;
            foreach (var b in bytes)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++)
                    crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
            }
            return ~crc;
        }

        /// <summary>
        /// Most significant byte first, as PNG stores integers; the cast in Chunk keeps the CRC's
        /// bits.
        /// </summary>
        static void BigEndian(byte[] target, int offset, int value)
        {
            target[offset] = (byte)(value >> 24);
            target[offset + 1] = (byte)(value >> 16);
            target[offset + 2] = (byte)(value >> 8);
            target[offset + 3] = (byte)value;
        }
    }
}
