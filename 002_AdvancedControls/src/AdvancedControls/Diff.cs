using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AdvancedControls
{
    /// <summary>
    /// Character difference of two cell texts (longest common subsequence), and drawing of a text
    /// with its differing characters in another colour.
    /// </summary>
    public static class Diff
    {
        /// <summary>
        /// One run of differences: deletedA characters of text A from StartA are replaced by
        /// insertedB characters of text B from StartB.
        /// </summary>
        public struct Item
        {
            public int StartA;
            public int StartB;
            public int deletedA;
            public int insertedB;
        }

        /// <summary>
        /// Compares the two texts character by character. Trimming, collapsing white space and
        /// removing punctuation change the texts themselves (hence ref), so the positions of the
        /// items refer to the texts as returned; ignoring case only changes the comparison.
        /// </summary>
        public static Item[] DiffText(ref string textA, ref string textB, bool trimSpace, bool ignoreSpace, bool ignoreCase, bool ignorePunctuation)
        {
            textA = Normalize(textA ?? string.Empty, trimSpace, ignoreSpace, ignorePunctuation);
            textB = Normalize(textB ?? string.Empty, trimSpace, ignoreSpace, ignorePunctuation);
            string a = ignoreCase ? textA.ToLowerInvariant() : textA;
            string b = ignoreCase ? textB.ToLowerInvariant() : textB;

            // lcs[i, j]: length of the common subsequence of a[i..] and b[j..]
            int[,] lcs = new int[a.Length + 1, b.Length + 1];
            for (int i = a.Length - 1; i >= 0; i--)
            {
                for (int j = b.Length - 1; j >= 0; j--)
                {
                    lcs[i, j] = a[i] == b[j] ? lcs[i + 1, j + 1] + 1 : Math.Max(lcs[i + 1, j], lcs[i, j + 1]);
                }
            }

            List<Item> items = new List<Item>();
            int ia = 0, ib = 0;
            while (ia < a.Length || ib < b.Length)
            {
                if (ia < a.Length && ib < b.Length && a[ia] == b[ib])
                {
                    ia++;
                    ib++;
                    continue;
                }
                Item item = new Item() { StartA = ia, StartB = ib };
                while ((ia < a.Length || ib < b.Length) && !(ia < a.Length && ib < b.Length && a[ia] == b[ib]))
                {
                    if (ib >= b.Length || (ia < a.Length && lcs[ia + 1, ib] >= lcs[ia, ib + 1]))
                    {
                        ia++;
                        item.deletedA++;
                    }
                    else
                    {
                        ib++;
                        item.insertedB++;
                    }
                }
                items.Add(item);
            }
            return items.ToArray();
        }

        /// <summary>
        /// Draws the text left to right in the bounds; the characters of the diff items (the A side
        /// for the left cell, the B side otherwise) are drawn in diffColor.
        /// </summary>
        public static void DrawDiffString(Graphics g, Rectangle bounds, string text, Font font, Color foreColor, Color diffColor, Item[] diffs, bool isLeft)
        {
            bool[] differs = new bool[text.Length];
            foreach (Item item in diffs)
            {
                int start = isLeft ? item.StartA : item.StartB;
                int count = isLeft ? item.deletedA : item.insertedB;
                for (int i = start; i < start + count && i < text.Length; i++)
                {
                    differs[i] = true;
                }
            }

            const TextFormatFlags flags = TextFormatFlags.NoPadding | TextFormatFlags.VerticalCenter |
                TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix;
            int x = bounds.X + 2;
            int pos = 0;
            while (pos < text.Length && x < bounds.Right)
            {
                int end = pos;
                while (end < text.Length && differs[end] == differs[pos])
                {
                    end++;
                }
                string run = text.Substring(pos, end - pos);
                Rectangle rc = new Rectangle(x, bounds.Y, bounds.Right - x, bounds.Height);
                TextRenderer.DrawText(g, run, font, rc, differs[pos] ? diffColor : foreColor, flags);
                x += TextRenderer.MeasureText(g, run, font, new Size(int.MaxValue, bounds.Height), flags).Width;
                pos = end;
            }
        }

        private static string Normalize(string text, bool trimSpace, bool ignoreSpace, bool ignorePunctuation)
        {
            if (trimSpace)
            {
                text = text.Trim();
            }
            if (ignoreSpace)
            {
                text = System.Text.RegularExpressions.Regex.Replace(text, @"\s+", " ");
            }
            if (ignorePunctuation)
            {
                text = new string(Array.FindAll(text.ToCharArray(), c => !char.IsPunctuation(c)));
            }
            return text;
        }
    }
}
