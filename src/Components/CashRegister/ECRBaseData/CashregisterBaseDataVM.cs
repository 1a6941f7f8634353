/*
 * Edits a cash register's name and description, copying them from a CashregisterBaseInformation
 * DTO and writing them back into that same instance. The Name setter filters its input, and a
 * result that ends up blank leaves the previous name unchanged.
 */
using System.Text.RegularExpressions;
using MDMS_Common.DTO.Cashregister.BaseData;
using MDMS_GUI.ViewModel.Common;

namespace MDMS_GUI.ViewModel.Components.CashRegister.ECRBaseData
{
    public class CashregisterBaseDataVM : ABaseVM, GUI_Common_Journal.Common.IConvertableViewModel<CashregisterBaseInformation>
    {
        #region private members
        private string mName;
        #endregion

        #region constructor
        public CashregisterBaseDataVM(CashregisterBaseInformation pModel)
        {
            SetValues(pModel);
        }
        #endregion

        #region public properties
        public string Name
        {
            get { return mName; }

            set
            {
                if (value != null)
                {
                    // allow only letters, numbers, umlauts, whitespace and + _ -.  throw out anything else
                    value = Regex.Replace(value, @"[^a-zA-Z0-9ß+_öüäÖÜÄ\-\s]+", string.Empty, RegexOptions.Singleline);
                }

                // Null, or input that is empty after filtering such as "###", is ignored without a
                // change notification. A DTO with a blank name therefore leaves mName at its
                // previous value, which is null on a new instance.
                if (string.IsNullOrWhiteSpace(value))
                {
                    return;
                }

                mName = value;
                ThrowPropertyChangedEvent("Name");
            }
        }


        private string mDescription;
        public string Description
        {
            get { return mDescription; }

            set
            {
                // Unlike Name, the description is stored without any filtering or blank check.
                mDescription = value;
                ThrowPropertyChangedEvent("Description");
            }
        }


        public CashregisterBaseInformation Model { get; set; }
        #endregion

        #region public member
        public void SetValues(CashregisterBaseInformation pModel)
        {
            if (pModel == null)
            {
                pModel = new CashregisterBaseInformation();
            }

            Model = pModel;
            Name = Model.Name;
            Description = Model.Description;
        }

        public CashregisterBaseInformation ToDataTransferObject()
        {
            if (Model == null)
            {
                Model = new CashregisterBaseInformation();
            }
            
            // The sanitized name is written back, so characters stripped by the setter are also
            // gone from the DTO.
            Model.Name = Name;
            Model.Description = Description;
            return Model;
        }
        #endregion

    }
}
