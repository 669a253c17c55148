/*
 * Maps an operator and its enabled flag to a mipmap icon resource. It also decodes a contact's
 * image string into a bitmap for display.
 */
using Android.Graphics;
using System.IO;
using MIRINOR.Common;
using MIRINOR.Common.Enums;
using MIRINOR.Common.Manager;

namespace MIRINOR.Droid.Helper
{
    public class OperatorHelper
    {
        /// <summary>
        /// An icon is chosen only when enableOperator is exactly "Enabled", with matching case. Any
        /// other string, including null, selects the second icon. An operator outside the four
        /// handled values returns 0.
        /// </summary>
        public static int GetOperatorResource(TelcoEnum selectedOp, string enableOperator)
        {
            if (selectedOp == TelcoEnum.Maxis)
            {
                if (enableOperator == "Enabled")
                    return Resource.Mipmap.ic_maxis_on;
                else
                    return Resource.Mipmap.ic_maxis;
            }

            if (selectedOp == TelcoEnum.Digi)
            {
                if (enableOperator == "Enabled")
                    return Resource.Mipmap.ic_digi_on;
                else
                    return Resource.Mipmap.ic_digi;
            }

            if (selectedOp == TelcoEnum.Celcom)
            {
                if (enableOperator == "Enabled")
                    return Resource.Mipmap.ic_celcom_on;
                else
                    return Resource.Mipmap.ic_digi;
            }
            if (selectedOp == TelcoEnum.Unifi)
            {
                if (enableOperator == "Enabled")
                    return Resource.Mipmap.ic_unifi_on;
                else
                    return Resource.Mipmap.ic_unifi;
            }
            return 0;
        }

        /// <summary>
        /// A null, empty or whitespace-only string returns null without calling ContactManager.
        /// Otherwise the bytes from GetContactImage are decoded, and BitmapFactory returns null if
        /// they are not a valid image.
        /// </summary>
        public static Bitmap GetOperatorImageFromContactImageString(string imageString)
        {
            Bitmap operatorBitmap = null;
            if (!string.IsNullOrWhiteSpace(imageString))
            {
                operatorBitmap = BitmapFactory.DecodeStream(new MemoryStream(ContactManager.GetContactImage(imageString)));
            }
            return operatorBitmap;
        }
    }
}
