using System.Collections.Generic;
using GUI_Common_Journal.Common;
using GUI_Common_Journal.Common.ListViewModel;
using MDMS_Common.DTO.Configuration.System;
using MDMS_Common.DTO.Configuration.System.Customization;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.LongShortTexts
{
    /// <summary>
    /// The register's long and short captions, one CaptionVM per stored caption. The captions
    /// reach the register's metadata (text widths) through Owner.
    /// </summary>
    public class TextConfigurationVM : ListVM<CaptionVM>, IConvertableViewModel<TextConfigurationDTO>
    {
        #region Constructor
        public TextConfigurationVM(TextConfigurationDTO pDto, ECRSystemConfigurationVM pOwner)
        {
            // Set first: each CaptionVM reads its width through Owner while it is built.
            Owner = pOwner;
            SetValues(pDto);
        }
        #endregion

        #region Properties
        public ECRSystemConfigurationVM Owner { get; set; }
        #endregion

        #region IConvertableViewModel
        public TextConfigurationDTO Model { get; set; }

        public void SetValues(TextConfigurationDTO pModel)
        {
            Model = pModel ?? new TextConfigurationDTO();
            Clear();
            foreach (ECRCaptionDTO lCaption in Model.Captions ?? new List<ECRCaptionDTO>())
            {
                Add(new CaptionVM(lCaption, this));
            }
            SelectFirstItem();
        }

        public TextConfigurationDTO ToDataTransferObject()
        {
            Model.Captions = new List<ECRCaptionDTO>();
            foreach (CaptionVM lCaption in Items)
            {
                Model.Captions.Add(lCaption.ToDataTransferObject());
            }
            return Model;
        }
        #endregion
    }
}
