/*
 * Presents the print options of an order receipt as four selectable settings over an
 * OrderReceiptPrintOptionsDTO: item separator, unit price, receipt number and header data. Each
 * setting is an EnumVM created on first read, labelled with the shared Drucken/Nicht drucken
 * captions, and preselected from Model if Model is set at that time. Model can arrive through the
 * constructor or through SetValues. ToDataTransferObject copies every current selection back into
 * that same DTO and returns it.
 */
using GUI_Common_Journal.Common;
using MDMS_Common.DTO.Configuration.System;
using MDMS_Common.Enum.ECRConfigurationSwitches;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.EnumSelection;
using System.Collections.Generic;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.PrintOptions.OrderReceipt
{
    public class OrderRecPrintOptionsVM : ABaseVM, IConvertableViewModel<OrderReceiptPrintOptionsDTO>
    {
        /// <summary>
        /// One caption pair serves all four selectors, including UnitPrice, whose enum type is
        /// PricePrintType rather than YesNo.
        /// </summary>
        private readonly List<string> mPrintNotPrintCaption = new List<string> { "Drucken", "Nicht drucken" };

        /// <summary>
        /// Chains to the parameterless constructor, then stores the DTO. A null DTO leaves Model
        /// unset.
        /// </summary>
        public OrderRecPrintOptionsVM(OrderReceiptPrintOptionsDTO pDto)
            : this()
        {
            SetValues(pDto);
        }

        /// <summary>
        /// Leaves Model null. Call SetValues before the first read of any selector. Otherwise that
        /// selector is built without a preselected value and keeps that state even after Model is
        /// set.
        /// </summary>
        public OrderRecPrintOptionsVM()
        {
        }

        #region Properties
        private EnumVM<YesNo> mPluSeperator;
        public EnumVM<YesNo> PluSeperator
        {
            get
            {
                // The selection is taken from Model only here, once, and creating the selector
                // raises no change event.
                if (mPluSeperator == null)
                {
                    mPluSeperator = new EnumVM<YesNo>("Artikel-Trenner", mPrintNotPrintCaption, "");
                    if (Model != null)
                    {
                        mPluSeperator.SelectValue(Model.PluSeperator);
                    }
                }
                return mPluSeperator;
            }
            set
            {
                // Swapping in a new selector notifies bindings. The replacement's selection is
                // what ToDataTransferObject will write.
                mPluSeperator = value;
                ThrowPropertyChangedEvent("PluSeperator");
            }
        }

        private EnumVM<PricePrintType> mUnitPrice;
        public EnumVM<PricePrintType> UnitPrice
        {
            get
            {
                if (mUnitPrice == null)
                {
                    mUnitPrice = new EnumVM<PricePrintType>("Einzelpreis", mPrintNotPrintCaption, "");
                    if (Model != null)
                    {
                        mUnitPrice.SelectValue(Model.UnitPrice);
                    }
                }
                return mUnitPrice;
            }
            set
            {
                mUnitPrice = value;
                ThrowPropertyChangedEvent("UnitPrice");
            }
        }


        private EnumVM<YesNo> mConsNumber;
        public EnumVM<YesNo> ConsNumber
        {
            get
            {
                if (mConsNumber == null)
                {
                    mConsNumber = new EnumVM<YesNo>("Bonnummer", mPrintNotPrintCaption, "");
                    if (Model != null)
                    {
                        mConsNumber.SelectValue(Model.ConsNumber);
                    }
                }
                return mConsNumber;
            }
            set
            {
                mConsNumber = value;
                ThrowPropertyChangedEvent("ConsNumber");
            }
        }


        private EnumVM<YesNo> mHeaderprint;
        public EnumVM<YesNo> Headerprint
        {
            get
            {
                if (mHeaderprint == null)
                {
                    mHeaderprint = new EnumVM<YesNo>("Kopfdaten auf dem Bestellbon", mPrintNotPrintCaption, "");
                    if (Model != null)
                    {
                        // The DTO member is spelled HeaderPrint while this property is
                        // Headerprint. The change event raised in the setter uses the property's
                        // own spelling.
                        mHeaderprint.SelectValue(Model.HeaderPrint);
                    }
                }
                return mHeaderprint;
            }
            set
            {
                mHeaderprint = value;
                ThrowPropertyChangedEvent("Headerprint");
            }
        }
        #endregion
        #region Implementation of IConvertableViewModel<OrderReceiptPrintOptionsDTO>

        /// <summary>
        /// Changes and returns the existing Model, so a caller holding the DTO passed in sees the
        /// new values. A new DTO is created only when no Model was ever set. Any selector not yet
        /// read is then built and preselected from that DTO's defaults before its value is read
        /// back.
        /// </summary>
        public OrderReceiptPrintOptionsDTO ToDataTransferObject()
        {
            if (Model == null)
            {
                Model = new OrderReceiptPrintOptionsDTO();
            }
            Model.ConsNumber = ConsNumber.GetEnum();
            Model.HeaderPrint = Headerprint.GetEnum();
            Model.PluSeperator = PluSeperator.GetEnum();
            Model.UnitPrice = UnitPrice.GetEnum();
            return Model;
        }

        public OrderReceiptPrintOptionsDTO Model { get; set; }

        public void SetValues(OrderReceiptPrintOptionsDTO pModel)
        {
            // Null is ignored, and any earlier Model is kept.
            if (pModel == null)
            {
                return;
            }
            Model = pModel;
        }
        #endregion
    }
}
