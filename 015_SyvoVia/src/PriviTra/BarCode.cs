/*
 * Draws a string as a Code 39 barcode bitmap. Each character is looked up by its position in enu,
 * and its 9-element pattern is taken from the parallel array s; in a pattern, '1' means a wide
 * element and '0' a narrow one. The encoded characters are framed by a start pattern and a stop
 * pattern and separated by narrow gaps. Elements are painted alternately black and white, and the
 * upper-cased text is drawn centered at the bottom. If any character is not allowed, the bitmap
 * gets a red message instead.
 */
using System;
using System.Drawing;

namespace PriviTra
{
    public class BarCode
    {
        public Bitmap GetCode39(string sourceCode)
        {
            int startX = 10; //|||bar begin to paint at point x
            int startY = 10; //|||bar begin to paint at Yoint y
            int wideBarWidth = 2; //|||wide bar's pix width 
            int narrowBarWidth = 1; //|||narrow bar's pix width
            int Height = 50; //|||bar height
            // The length is taken before ToUpper, and both the loop and the bitmap width are based
            // on it.
            int maxLength = sourceCode.Length; //|||text's max length
            //string is baseable return value
            string code39BString = "010010100";
            Font ft = new Font("Segoe UI", 10);
            /// 目的字串中各個字的條碼
            string[] s;
            /// 字典定義
            string enu = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%*";
            // s must stay in the same order as enu, because a character's index in enu selects its
            // pattern here.
            s = new string[]{ "000110100",   //---0 (48)
                                  "100100001",   //---1 (49)
                                  "001100001",   //---2 (50)
                                  "101100000",   //---3 (51)
                                  "000110001",   //---4 (52)
                                  "100110000",   //---5 (53)
                                  "001110000",   //---6 (54)
                                  "000100101",   //---7 (55)
                                  "100100100",   //---8 (56)
                                  "001100100",   //---9 (57)
                                  "100001001",   //---A (65)
                                  "001001001",   //---B (66)
                                  "101001000",   //---C (67)
                                  "000011001",   //---D (68)
                                  "100011000",   //---E (69)
                                  "001011000",   //---F (70)
                                  "000001101",   //---G (71)
                                  "100001100",   //---H (72)
                                  "001001100",   //---I (73)
                                  "000011100",   //---J (74)
                                  "100000011",   //---K (75)
                                  "001000011",   //---L (76)
                                  "101000010",   //---M (77)
                                  "000010011",   //---N (78)
                                  "100010010",   //---O (79)
                                  "001010010",   //---P (80)
                                  "000000111",   //---Q (81)
                                  "100000110",   //---R (82)
                                  "001000110",   //---S (83)
                                  "000010110",   //---T (84)
                                  "110000001",   //---U (85)
                                  "011000001",   //---V (86)
                                  "111000000",   //---W (87)
                                  "010010001",   //---X (88)
                                  "110010000",   //---Y (89)
                                  "011010000",   //---Z (90)
                                  "010000101",   //---- (45) 
                                  "110000100",   //---. (46)
                                  "011000100",   //--- (32)
                                  "010101000",   //---$ (36)
                                  "010100010",   //---/ (47)
                                  "010001010",   //---+ (43)
                                  "000101010",   //---% (37)
                                  "010010100"    //---* (42)
                              };

            // enu holds only upper-case letters, so upper-casing lets lower-case input be encoded
            // rather than rejected.
            sourceCode = sourceCode.ToUpper();
            // Each character slot is budgeted 3 wide and 7 narrow units (the pattern plus its
            // gap), for the text and the start and stop patterns, plus the left and right margins.
            // Example: "AB" gives (6+7)*(2+2)+20 = 72 px wide and 50+20 = 70 px high.
            Bitmap flagBmp = new Bitmap((((wideBarWidth * 3) + (narrowBarWidth * 7)) * (maxLength + 2)) + (startX * 2), Height + startY * 2);
            Graphics g = Graphics.FromImage(flagBmp);
            g.FillRectangle(Brushes.White, 0, 0, flagBmp.Width, flagBmp.Height);
            for (int i = 0; i < maxLength; i++)
            {
                // '*' is in enu but is rejected, because it only marks the start and stop. The
                // rejected bitmap keeps its full size, with the message painted on white.
                if (enu.IndexOf(sourceCode[i]) == -1 || sourceCode[i] == '*')
                {
                    g.DrawString("Invalid Bar Code", SystemFonts.DefaultFont, Brushes.Red, startX, startY);
                    return flagBmp;
                }
                else
                {
                    // A "0" is added before each character's pattern to make the narrow gap
                    // between characters.
                    code39BString = string.Format("{0}0{1}", code39BString, s[enu.IndexOf(sourceCode[i])]);
                }
            }

            ///結束號碼(*)產生
            code39BString = string.Format("{0}0010010100", code39BString);
            int loops = code39BString.Length;
           
            int curwidth = 0;
            for (int i = 0; i < loops; i++)
            {
                curwidth = (code39BString[i] == '1') ? wideBarWidth : narrowBarWidth;
                // Each chunk is an odd 9 elements, plus one gap, so even indices always fall on
                // bars and odd ones on spaces. Example: the start pattern uses indices 0 to 8, the
                // gap is 9 (white), and the first character begins at 10 (black).
                g.FillRectangle((i % 2 == 0) ? Brushes.Black : Brushes.White, startX, startY, curwidth, Height);
                // startX moves right by each element's width, so the drawing position advances as
                // the bars are painted.
                startX += curwidth;
            }

            #region 文字置中
            SizeF labelSize = g.MeasureString(sourceCode, ft);
            // The label is centered horizontally and its bottom sits on the bitmap's bottom edge.
            // Any bars under it are painted over with white first, so the text stays readable.
            float x = (flagBmp.Width - labelSize.Width) / 2;
            float y = (flagBmp.Height - labelSize.Height);
            g.FillRectangle(Brushes.White, x, y, labelSize.Width, labelSize.Height);
            //加上 code39 文字輔助
            g.DrawString(sourceCode, ft, Brushes.Black, x, y);

            #endregion

            return flagBmp;

        }
    }
}
