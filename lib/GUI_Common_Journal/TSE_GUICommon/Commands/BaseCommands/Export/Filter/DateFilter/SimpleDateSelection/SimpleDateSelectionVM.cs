/*
 * Wraps a single DateTime as a view model. The constructor and SetValues both assign through the
 * Model setter, which raises the change notice. ToDataTransferObject hands back the same value.
 */
using System;
using GUI_Common_Journal.Common;

namespace TSE_GUICommon.Commands.BaseCommands.Export.Filter.DateFilter.SimpleDateSelection
{
    /// <summary>
    /// Selection of one date.
    /// </summary>
    public class SimpleDateSelectionVM : ABaseVM, IConvertableViewModel<DateTime>
    {
        private DateTime mModel;

        public SimpleDateSelectionVM(DateTime pDate)
        {
            SetValues(pDate);
        }

        /// <summary>
        /// The selected date.
        /// </summary>
        public DateTime Model
        {
            get { return mModel; }
            set
            {
                mModel = value;
                // The notice fires on every assignment, even when the new date equals the old one,
                // because nothing compares them.
                ThrowPropertyChangedEvent("Model");
            }
        }

        public void SetValues(DateTime pModel)
        {
            Model = pModel;
        }

        public DateTime ToDataTransferObject()
        {
            return Model;
        }
    }
}
