/*
 * Fits text into print areas on a page, using the page's Graphics passed in through
 * PrintPageEventArgs. textBoyutAyarla measures text to either truncate one line with a suffix or
 * word-wrap it within a width and height. yaziStretch draws text scaled to fill a rectangle. Both
 * are meant to be called from a print-page handler.
 */
#region EPIC - 1 Using directives
using System;
using System.Drawing;
using System.Windows.Forms;
#endregion EPIC - 1 Using directives

namespace EvnoTix
{
	public class YaziSinifi
	{
        /// <summary>
        /// With satir false, text wider than genislik is cut down and gets the suffix constant;
        /// with satir true, words wrap onto lines until the next line would reach yukseklik. Text
        /// that already fits comes back unchanged apart from ENTER being replaced with BOSTLK.
        /// </summary>
        public string textBoyutAyarla(string text, Font font, int genislik, int yukseklik, bool satir, System.Drawing.Printing.PrintPageEventArgs e)
        {
            string funcReturnValue = DeğerlerSabitleri.BOSTANIM;
            int yaziindex = 0;
            SizeF hedefboyut = new SizeF();
            SizeF yaziboyut = new SizeF();
            text = text.Replace(DeğerlerSabitleri.ENTER, DeğerlerSabitleri.BOSTLK);
            hedefboyut = e.Graphics.MeasureString(text, font);
            yaziboyut = e.Graphics.MeasureString("...", font);
            if (!satir)
            {
                if (hedefboyut.Width > genislik)
                {
                    float harfGuncelDegerSis = 0;
                    harfGuncelDegerSis = hedefboyut.Width / text.Length;
                    // Starts from an average-width estimate: a 40-character text measuring 200
                    // wide gives 5 per character, so a genislik of 100 keeps the first 19
                    // characters before any trimming.
                    yaziindex = (int)(genislik / harfGuncelDegerSis) - 1;
                    funcReturnValue = text.Substring(0, yaziindex);
                    hedefboyut = e.Graphics.MeasureString(funcReturnValue + DeğerlerSabitleri.YAZIBOYUT, font);
                    if (hedefboyut.Width > genislik)
                    {
                        // Drops one character at a time until the text plus the suffix is narrower
                        // than genislik.
                        while (hedefboyut.Width >= genislik)
                        {
                            funcReturnValue = funcReturnValue.Substring(0, funcReturnValue.Length - 1);
                            hedefboyut = e.Graphics.MeasureString(funcReturnValue + DeğerlerSabitleri.YAZIBOYUT, font);
                        }

                    }
                    funcReturnValue = funcReturnValue + DeğerlerSabitleri.YAZIBOYUT;
                    return funcReturnValue;
                }
                else
                {
                    return text;
                }


            }
            else if (satir)
            {
                if (hedefboyut.Width > genislik)
                {
                    string[] separator = { DeğerlerSabitleri.BOSTLK };
                    string[] yaziBol = text.Split(separator, StringSplitOptions.RemoveEmptyEntries);
                    string temp = DeğerlerSabitleri.BOSTANIM;
                    int satirsayisi = 1;
                    foreach (string item in yaziBol)
                    {
                        hedefboyut = e.Graphics.MeasureString(temp + item, font);
                        // Stops once the lines so far would reach yukseklik and some text has
                        // already been emitted; the last three characters are then dropped and the
                        // suffix replaces the pending line.
                        if ((hedefboyut.Height * satirsayisi) >= yukseklik)
                        {
                            if (funcReturnValue != DeğerlerSabitleri.BOSTANIM)
                            {
                                funcReturnValue = funcReturnValue.Remove(funcReturnValue.Length - 3, 3);
                                temp = DeğerlerSabitleri.YAZIBOYUT;
                                break;
                            }
                        }
                        // When adding this word overflows the width, the pending line is flushed
                        // with ENTER and the word starts the next line.
                        if (hedefboyut.Width > genislik)
                        {
                            funcReturnValue = funcReturnValue + temp + DeğerlerSabitleri.ENTER;
                            temp = DeğerlerSabitleri.BOSTANIM;
                            temp = item;
                            satirsayisi += 1;
                        }
                        else
                        {

                            if (temp == DeğerlerSabitleri.BOSTANIM)
                            {
                                temp = item;
                            }
                            else
                            {
                                temp = temp + DeğerlerSabitleri.BOSTLK + item;
                            }
                        }
                    }
                    funcReturnValue += temp;
                    return funcReturnValue;
                }
                else
                {
                    return text;
                }
            }
            else
            {
                return funcReturnValue;
            }
        }
        public void yaziStretch(Rectangle target, string yazi, Font font, int rotate, System.Drawing.Printing.PrintPageEventArgs e)
        {
            StringFormat f = new StringFormat();
            System.Drawing.Drawing2D.GraphicsPath p = new System.Drawing.Drawing2D.GraphicsPath();
            // Builds the text outline in bold at an em size equal to the target height.
            p.AddString(yazi, font.FontFamily, Convert.ToInt32(FontStyle.Bold), target.Height, new PointF(0, 0), f);
            RectangleF rect = p.GetBounds();
            PointF[] points = {
                new PointF(target.Left, target.Top),
                new PointF(target.Right, target.Top),
                new PointF(target.Left, target.Bottom)
            };
            // Maps the outline's bounds onto target's top-left, top-right and bottom-left corners,
            // which stretches the text to fill the rectangle; the rotation by rotate degrees is
            // combined into this transform, which stays set on e.Graphics after the method
            // returns.
            e.Graphics.Transform = new System.Drawing.Drawing2D.Matrix(rect, points);
            e.Graphics.RotateTransform(rotate);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.FillPath(Brushes.Black, p);
            p.Dispose();
            f.Dispose();
            // Disposes the caller's font, so that font must not be used after this call.
            font.Dispose();

        }
    }
	
	
}
