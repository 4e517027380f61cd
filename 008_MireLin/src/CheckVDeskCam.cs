/*
 * Reports whether a camera name contains a fixed marker string, compared after upper-casing the
 * name; VideoClass uses it to leave such devices out.
 */
using System;

namespace MireLin
{
    public class CheckVDeskCam
    {
        public static bool IsVDeskCam(string _deviceName)
        {
            string upperName = _deviceName.ToUpper();
            bool result;
            if (upperName.IndexOf(gF0d2NqePwxguOkjqm.mfwYCMxxD6rpjhscxg.PTqQeFi3t(0)) >= 0)
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }
    }
}
