/*
 * Holds one point of a chart series: a caption, a key, a decimal value and whether that value is
 * an amount or a count. Each setter stores its value and raises PropertyChanged under the
 * property's name, even when the value is unchanged.
 */
namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.DataAnalysis.AnalysisResult.Diagram.Elements
{
    /// <summary>
    /// One value of a chart series.
    /// </summary>
    public class DataPointVM : ABaseVM
    {
        #region Fields
        private string mCaption;
        private string mKey;
        private decimal mValue;
        private DatapointType mDatapointType;
        #endregion

        #region Properties
        public string Caption
        {
            get { return mCaption; }
            set
            {
                mCaption = value;
                ThrowPropertyChangedEvent("Caption");
            }
        }

        public string Key
        {
            get { return mKey; }
            set
            {
                mKey = value;
                ThrowPropertyChangedEvent("Key");
            }
        }

        /// <summary>
        /// Decimal keeps amounts exact, and a count is held in the same field.
        /// </summary>
        public decimal Value
        {
            get { return mValue; }
            set
            {
                mValue = value;
                ThrowPropertyChangedEvent("Value");
            }
        }

        /// <summary>
        /// Defaults to Amount, the enum's first member, until set.
        /// </summary>
        public DatapointType DatapointType
        {
            get { return mDatapointType; }
            set
            {
                mDatapointType = value;
                ThrowPropertyChangedEvent("DatapointType");
            }
        }
        #endregion
    }
}
