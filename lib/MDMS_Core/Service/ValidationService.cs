using System;
using System.Collections.Generic;
using System.IO;
using Common_Journal.General.StatusReporting;
using MDMS_Common.DTO.Cashregister;
using MDMS_Common.DTO.Configuration.Logo;
using MDMS_Common.DTO.Configuration.Metadata;

namespace MDMS_Core.Service
{
    /// <summary>
    /// Checks data before it goes to a register.
    /// </summary>
    public class ValidationService : AStatusReportingComponent
    {
        /// <summary>
        /// Checks a receipt logo against the register's model: it must be an existing monochrome
        /// (1 bit per pixel) bitmap file (*.bmp) no larger than the model allows for a header or a
        /// footer logo. Returns the messages of all faults; empty when the logo is valid or no file
        /// is chosen. Without the model's metadata the size is not checked.
        /// </summary>
        public List<string> ValidateLogo(ECRLogoDTO pLogo, CashRegister pCashRegister, bool pIsHeader)
        {
            List<string> lMessages = new List<string>();
            if (pLogo == null || string.IsNullOrWhiteSpace(pLogo.Filename))
            {
                return lMessages;
            }
            if (!File.Exists(pLogo.Filename))
            {
                lMessages.Add("Die Datei \"" + pLogo.Filename + "\" wurde nicht gefunden.");
                return lMessages;
            }
            if (!string.Equals(Path.GetExtension(pLogo.Filename), ".bmp", StringComparison.OrdinalIgnoreCase))
            {
                lMessages.Add("Das Logo muss eine Bitmap-Datei (*.bmp) sein.");
            }
            int lWidth, lHeight, lBitsPerPixel;
            if (!ReadBitmapHeader(pLogo.Filename, out lWidth, out lHeight, out lBitsPerPixel))
            {
                lMessages.Add("Die Datei ist keine gültige Bitmap.");
                return lMessages;
            }
            if (lBitsPerPixel != 1)
            {
                lMessages.Add("Das Logo muss schwarz-weiß sein (1 Bit pro Pixel), die Datei hat " + lBitsPerPixel + " Bit pro Pixel.");
            }
            CashregisterProgrammingMetadata lMetadata = ServiceFactory.Instance.ECRConfigurationService.GetProgrammingMetadataByModel(pCashRegister);
            if (lMetadata == null)
            {
                return lMessages;
            }
            if (lMetadata.MaxLogoWidth > 0 && lWidth > lMetadata.MaxLogoWidth)
            {
                lMessages.Add("Das Logo ist " + lWidth + " Pixel breit, erlaubt sind höchstens " + lMetadata.MaxLogoWidth + " Pixel.");
            }
            int lMaxHeight = pIsHeader ? lMetadata.MaxHeaderLogoHeight : lMetadata.MaxFooterLogoHeight;
            if (lMaxHeight > 0 && lHeight > lMaxHeight)
            {
                lMessages.Add("Das Logo ist " + lHeight + " Pixel hoch, erlaubt sind höchstens " + lMaxHeight + " Pixel.");
            }
            return lMessages;
        }

        /// <summary>
        /// Reads size and colour depth from the file and info header of a bitmap (BITMAPCOREHEADER
        /// or BITMAPINFOHEADER and later); false when the file is no bitmap.
        /// </summary>
        private static bool ReadBitmapHeader(string pFilename, out int pWidth, out int pHeight, out int pBitsPerPixel)
        {
            pWidth = pHeight = pBitsPerPixel = 0;
            byte[] lHeader = new byte[30];
            int lRead;
            using (FileStream lStream = File.OpenRead(pFilename))
            {
                lRead = lStream.Read(lHeader, 0, lHeader.Length);
            }
            if (lRead < 26 || lHeader[0] != 'B' || lHeader[1] != 'M')
            {
                return false;
            }
            int lInfoSize = BitConverter.ToInt32(lHeader, 14);
            if (lInfoSize == 12)
            {
                pWidth = BitConverter.ToUInt16(lHeader, 18);
                pHeight = BitConverter.ToUInt16(lHeader, 20);
                pBitsPerPixel = BitConverter.ToUInt16(lHeader, 24);
                return true;
            }
            if (lInfoSize < 40 || lRead < 30)
            {
                return false;
            }
            pWidth = BitConverter.ToInt32(lHeader, 18);
            pHeight = Math.Abs(BitConverter.ToInt32(lHeader, 22));
            pBitsPerPixel = BitConverter.ToUInt16(lHeader, 28);
            return pWidth > 0 && pHeight > 0;
        }
    }
}
