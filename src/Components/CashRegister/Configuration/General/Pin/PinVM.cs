/*
 * Holds a four-character PIN, which the setter passes through ConvertHelper.StringToSize with
 * length 4 and fill character "0". An empty value is replaced on read, and Reset assigns null
 * through that same setter.
 */
namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Pin
{
    using MDMS_Common.Helper;
    using GUI_Common_Journal.Common;
    using System;
    using System.Security.Cryptography;

    public class PinVM : ABaseVM
    {
        #region ### Construction ###
        public PinVM()
        {
            
        }

        public PinVM(String pPin)
        {
            this.Pin = pPin;
        }
        #endregion

        #region ### Member ###

        private String mPin;
        public String Pin
        {
            get
            {
                if(String.IsNullOrEmpty(this.mPin))
                {
                    // The empty fallback is stored directly, without a change notification.
                    this.mPin = ConvertHelper.StringToSize("", 4, "0", false);
                }

                return this.mPin;
            }
            set
            {
                value = ConvertHelper.StringToSize(value, 4, "0", true);
                this.mPin = value;
                base.ThrowPropertyChangedEvent("Pin");
            }
        }
        #endregion

        #region ### Methods ###
        /// <summary>
        /// Reads four non-zero random bytes as an Int32, flips a negative result to positive and
        /// hands its decimal digits to StringToSize for the four-character form.
        /// </summary>
        public void GenerateRandom()
        {
            // Pin must be 4 char long, so generate the number 0000 - 9999
            RandomNumberGenerator rnd = RandomNumberGenerator.Create();
            byte[] resArr = new byte[4];

            rnd.GetNonZeroBytes(resArr);
            int res = BitConverter.ToInt32(resArr, 0);

            if (res < 0)
            {
                res *= -1;
            }

            string resString = res.ToString();
            this.Pin = ConvertHelper.StringToSize(resString, 4, "0", true);
        }

        public void Reset()
        {
            this.Pin = null;
        }
        #endregion
    }
}
