/*
 * Two string helpers: AllDigital tests whether text parses as a float, and ChangePrice rounds an
 * integer price string up to a label price step.
 */
using System;

namespace PriviTra
{
    public class AboutDigital
    {
        /// <summary>
        /// 检查字符串全部是数字
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public bool AllDigital(string str)
        {
            try
            {
                // Any text float.Parse accepts counts, so "12.5" or "-3" also returns true; null,
                // empty or non-numeric text is caught and gives false.
                float.Parse(str);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// 将零售价改为标签价
        /// </summary>
        public int ChangePrice(string str)
        {
            try
            {
                int value = int.Parse(str);
                int a = 0;
                int b = 0;
                // From 1000 up, any remainder rounds up to the next thousand: 2350 gives 3000, and
                // 2000 stays 2000.
                if (value >= 1000)
                {
                    a = value / 1000;
                    b = value % 1000;
                    if (b == 0)
                    {
                        return a * 1000;
                    }
                    else
                    {
                        return a * 1000 + 1000;
                    }
                }
                else
                {
                    // Below 1000, remainders 1–50 round to the half hundred and 51–99 to the next
                    // hundred: 730 gives 750, 780 gives 800, and 700 stays 700.
                    a = value / 100;
                    b = value % 100;
                    if (b == 0)
                    {
                        return a * 100;
                    }
                    else if (b <= 50 && b > 0)
                    {
                        return a * 100 + 50;
                    }
                    else
                    {
                        return a * 100 + 100;
                    }
                }
            }
            catch (Exception ex)
            {
                // Parse failures, such as non-integer text, go to the caller.
                throw ex;
            }
        }
    }
}
