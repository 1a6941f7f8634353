/*
 * Wraps one caption DTO for editing. SetValues gets display names for its caption type and type
 * from the language manager. It then builds an editable MessageVM whose width limit depends on
 * whether the caption is long or short. The widths come from cash register metadata found by
 * walking up the Owner chain, with 32 as the default for both. ToDataTransferObject copies only
 * the edited text back into the held DTO.
 */
using MDMS_Common.DTO.Configuration.Metadata;
using MDMS_Common.DTO.Configuration.System;
using MDMS_GUI.ViewModel.Common;
using System.ComponentModel;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.LongShortTexts
{
    public class CaptionVM : AGenericVM<ECRCaptionDTO>
    {
        private MessageVM mText;
        private string mCaptionTypeCaption;
        private string mTypeCaption;
        public TextConfigurationVM Owner { get; set; }

        public CaptionVM()
            : base()
        {
            // Gives Text a value from the start. SetValues later replaces it with a width-limited
            // instance.
            this.Text = new MessageVM("", 24);
        }
        public CaptionVM(TextConfigurationVM pOwner) : this()
        {
            if (pOwner == null)
            {
                return;
            }
            Owner = pOwner;
        }
        /// <summary>
        /// Owner is set before SetValues because the width lookup walks the Owner chain.
        /// </summary>
        public CaptionVM(ECRCaptionDTO pDto, TextConfigurationVM pOwner) : this(pOwner)
        {
            Owner = pOwner;
            SetValues(pDto);
        }

        public MessageVM Text
        {
            get { return mText; }
            set
            {
                mText = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Text"));
            }
        }

        public string CaptionTypeCaption
        {
            get { return mCaptionTypeCaption; }
            set
            {
                mCaptionTypeCaption = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CaptionTypeCaption"));
            }
        }

        public string TypeCaption
        {
            get { return mTypeCaption; }
            set
            {
                mTypeCaption = value;
                OnPropertyChanged(new PropertyChangedEventArgs("TypeCaption"));
            }
        }


        public override ECRCaptionDTO ToDataTransferObject()
        {
            if (Model == null)
            {
                Model = new ECRCaptionDTO();
            }
            Model.Caption = this.Text.Message;
            return Model;
        }

        protected sealed override void SetValues(ECRCaptionDTO pModel)
        {
            this.Model = pModel;
            // For example, a Long caption type looks up "Enum_CaptionType_Long".
            string key = "Enum_CaptionType_" + pModel.CaptionType.ToString();
            this.CaptionTypeCaption = LanguageManager.LanguageManager.GetValueByName(key);


            key = "Enum_Caption_" + pModel.Type.ToString();
            this.TypeCaption = LanguageManager.LanguageManager.GetValueByName(key);
            // These defaults apply when no metadata is reachable, for example for a caption
            // created without an owner.
            int maxLongCharLength = 32;
            int maxShortCharLength = 32;

            CashregisterProgrammingMetadata progMD = GetProgrammingMD();
            if (progMD != null)
            {
                maxLongCharLength = progMD.MaxLongTextWidth;
                maxShortCharLength = progMD.MaxShortTextWidth;
            }

            // Only Long uses the long width. Every other caption type gets the short width.
            if (Model.CaptionType == MDMS_Common.Enum.ECRConfigurationSwitches.CaptionType.Long)
            {
                this.Text = new MessageVM(maxLongCharLength);
            }
            else
            {
                this.Text = new MessageVM(maxShortCharLength);
            }

            // Text is replaced before the caption is assigned, so the new width applies. The
            // caption is stored as is, without trimming.
            this.Text.Message = pModel.Caption;
        }

        private CashregisterProgrammingMetadata GetProgrammingMD()
        {
            CashRegisterVM cashregVM = GetCashregister();
            if (cashregVM != null && cashregVM.CashregisterModel != null && cashregVM.CashregisterModel.Metadata != null)
            {
                return cashregVM.CashregisterModel.Metadata.Model.CashregisterFunctionalMetadata;
            }
            return null;
        }

        /// <summary>
        /// Climbs four Owner levels from this caption to the cash register view model. A null at
        /// any of the first three levels returns null, and a null fourth level is also returned as
        /// null for the caller to check.
        /// </summary>
        private CashRegisterVM GetCashregister()
        {
            if (this.Owner == null || this.Owner.Owner == null || this.Owner.Owner.Owner == null)
            {
                return null;
            }

            return this.Owner.Owner.Owner.Owner;
        }
    }
}
