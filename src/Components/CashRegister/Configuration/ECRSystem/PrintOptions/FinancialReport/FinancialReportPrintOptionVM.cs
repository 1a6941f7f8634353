/*
 * Presents the print switches of a financial report as fourteen yes/no EnumVM selectors over one
 * FinancialReportPrintOptionDTO kept in Model. Each selector is built on its first read and, if
 * Model is set by then, seeded from the matching DTO field. Seeding never repeats, so a DTO given
 * to SetValues after a selector exists does not change that selector. ToDataTransferObject is the
 * way back: it makes a Model if none exists, writes each selector's current value into it and
 * returns that same instance. No selector here changes whether another one can be edited.
 */
using GUI_Common_Journal.Common;
using MDMS_Common.DTO.Configuration.System;
using MDMS_Common.Enum.ECRConfigurationSwitches;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.EnumSelection;
using System.Collections.Generic;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.PrintOptions.FinancialReport
{
    public class FinancialReportPrintOptionVM : ABaseVM, IConvertableViewModel<FinancialReportPrintOptionDTO>
    {
        /// <summary>
        /// There are fourteen backing fields, one per DTO flag, and each stays null until its
        /// property is first read; a null field is what triggers building and seeding.
        /// </summary>
        private EnumVM<YesNo> mPriceLevelSum;
        private EnumVM<YesNo> mPriceLevel3;
        private EnumVM<YesNo> mHeader;
        private EnumVM<YesNo> mZCount;
        private EnumVM<YesNo> mGrandTotal;
        private EnumVM<YesNo> mNegativeTotal;
        private EnumVM<YesNo> mReturn;
        private EnumVM<YesNo> mVoidEc;
        private EnumVM<YesNo> mNoSale;
        private EnumVM<YesNo> mRation;
        private EnumVM<YesNo> mPluStockQuantity;
        private EnumVM<YesNo> mPowerCount;
        private EnumVM<YesNo> mClearCount;
        private EnumVM<YesNo> mPriceLevel2;

        /// <summary>
        /// Maps to Model.PriceLevelSum and is written back by ToDataTransferObject together with
        /// the two single-level flags PriceLevel2 and PriceLevel3.
        /// </summary>
        public EnumVM<YesNo> PriceLevelSum
        {
            get
            {
                if (mPriceLevelSum == null)
                {
                    mPriceLevelSum = new EnumVM<YesNo>("Summe über alle Preis-Level", new List<string>
                    {
                        "Drucken",
                        "Nicht drucken"
                    }, "Druckt den aggregierten Wert über alle Preisebenen auf dem Finanzbericht. ");
                    // The null check lets the getter work before any DTO is known; in that case
                    // the selector keeps the selection it was built with until the user changes
                    // it.
                    if (Model != null)
                        mPriceLevelSum.SelectValue(Model.PriceLevelSum);
                }
                return mPriceLevelSum;
            }
            set
            {
                // Replacing the selector raises the notification under this property's name; the
                // new instance is not seeded from Model, and its value is what
                // ToDataTransferObject will write.
                mPriceLevelSum = value;
                ThrowPropertyChangedEvent("PriceLevelSum");
            }
        }

        public EnumVM<YesNo> PriceLevel3
        {
            get
            {
                if (mPriceLevel3 == null)
                {
                    // Uses the option texts Ja/Nein instead of the Drucken/Nicht drucken pair that
                    // most other selectors use, but maps onto the same YesNo enum and onto
                    // Model.PriceLevel3.
                    mPriceLevel3 = new EnumVM<YesNo>("Summe: Preis Level 3 drucken", new List<string>
                    {
                        "Ja",
                        "Nein"
                    }, "Druckt die Preisebene 3 auf dem Finanzbericht. Sinnvoll, falls bei einem Artikel mehrere Preisstufen definiert wurden.");
                    if (Model != null)
                        mPriceLevel3.SelectValue(Model.PriceLevel3);
                }
                return mPriceLevel3;
            }
            set
            {
                mPriceLevel3 = value;
                ThrowPropertyChangedEvent("PriceLevel3");
            }
        }

        public EnumVM<YesNo> PriceLevel2
        {
            get
            {
                if (mPriceLevel2 == null)
                {
                    // Reads from and writes to Model.PriceLevel2. Its field is declared last, yet
                    // it is copied after ClearCount in ToDataTransferObject, so field order has no
                    // effect.
                    mPriceLevel2 = new EnumVM<YesNo>("Summe Preislevel 2", new List<string>
                    {
                        "Drucken",
                        "Nicht drucken"
                    }, "Druckt die Preisebene 2 auf dem Finanzbericht. Sinnvoll, falls bei einem Artikel mehrere Preisstufen definiert wurden.");
                    if (Model != null)
                        mPriceLevel2.SelectValue(Model.PriceLevel2);
                }
                return mPriceLevel2;
            }
            set
            {
                mPriceLevel2 = value;
                ThrowPropertyChangedEvent("PriceLevel2");
            }
        }

        public EnumVM<YesNo> ClearCount
        {
            get
            {
                if (mClearCount == null)
                {
                    mClearCount = new EnumVM<YesNo>("Nutzungsanzahl der Löschenfunktion", new List<string>
                    {
                        "Drucken",
                        "Nicht drucken"
                    }, "Druckt einen Zähler, der angibt, wie oft die Löschen-Taste benutzt wurde.");
                    // Seeded from Model.ClearCount only when the selector is first built;
                    // ToDataTransferObject copies the current choice back.
                    if (Model != null)
                        mClearCount.SelectValue(Model.ClearCount);
                }
                return mClearCount;
            }
            set
            {
                mClearCount = value;
                ThrowPropertyChangedEvent("ClearCount");
            }
        }

        public EnumVM<YesNo> PowerCount
        {
            get
            {
                if (mPowerCount == null)
                {
                    mPowerCount = new EnumVM<YesNo>("Anzahl Ein- Aussschalten", new List<string>
                    {
                        "Drucken",
                        "Nicht drucken"
                    }, "Druckt den Power-Off-Zähler im Finanzbericht");
                    // Mirrors Model.PowerCount and, like every selector here, is a two-choice
                    // YesNo switch with no link to the others.
                    if (Model != null)
                        mPowerCount.SelectValue(Model.PowerCount);
                }
                return mPowerCount;
            }
            set
            {
                mPowerCount = value;
                ThrowPropertyChangedEvent("PowerCount");
            }
        }

        public EnumVM<YesNo> PluStockQuantity
        {
            get
            {
                if (mPluStockQuantity == null)
                {
                    mPluStockQuantity = new EnumVM<YesNo>("Bestand im Finanzbericht drucken", new List<string>
                    {
                        "Ja",
                        "Nein"
                    }, "Druckt den Bestandszähler der Artikel auf dem Finanzbericht (Sinnvoll, falls eine Bestandführung in der Kasse gemacht wird)");
                    // Another selector labelled Ja/Nein; its value round-trips through
                    // Model.PluStockQuantity.
                    if (Model != null)
                        mPluStockQuantity.SelectValue(Model.PluStockQuantity);
                }
                return mPluStockQuantity;
            }
            set
            {
                mPluStockQuantity = value;
                ThrowPropertyChangedEvent("PluStockQuantity");
            }
        }

        public EnumVM<YesNo> Ration
        {
            get
            {
                if (mRation == null)
                {
                    mRation = new EnumVM<YesNo>("Anteil Warengruppen / Artikel am Gesamtumsatz", new List<string>
                    {
                        "Drucken",
                        "Nicht drucken"
                    }, "Druckt die Anteil der Warengruppen / Plu am Gesamtumsatz. ACHTUNG: Diese Einstellung hat nur Auswirkungen auf den Artikel- bzw. Warengruppenbericht.");
                    // Its value round-trips through Model.Ration in the same way as the other
                    // flags; nothing in this class treats it differently.
                    if (Model != null)
                        mRation.SelectValue(Model.Ration);
                }
                return mRation;
            }
            set
            {
                mRation = value;
                ThrowPropertyChangedEvent("Ration");
            }
        }

        public EnumVM<YesNo> NoSale
        {
            get
            {
                if (mNoSale == null)
                {
                    mNoSale = new EnumVM<YesNo>("NoSale-Kennzahl", new List<string>
                    {
                        "Drucken",
                        "Nicht drucken"
                    }, "Druckt den Zähler für die KV-Taste mit auf den Finanzbericht. Der Zähler erhöht sich, falls die KV-Taste direkt genutzt wird (also nicht beim Drucken einer Nummer auf einen Bon). .  ");
                    // Seeded from Model.NoSale on first read and written back to that field by
                    // ToDataTransferObject.
                    if (Model != null)
                        mNoSale.SelectValue(Model.NoSale);
                }
                return mNoSale;
            }
            set
            {
                mNoSale = value;
                ThrowPropertyChangedEvent("NoSale");
            }
        }

        public EnumVM<YesNo> VoidEc
        {
            get
            {
                if (mVoidEc == null)
                {
                    mVoidEc = new EnumVM<YesNo>("Storno-Kennzahlen", new List<string>
                    {
                        "Drucken",
                        "Nicht drucken"
                    }, "Druckt die Kennzahlen: Anzahl der Storno-Korrekturen und den Stornowert im Finanzbericht");
                    // The DTO field is spelled VoidEC while the property and field use VoidEc.
                    // Renaming either side means keeping this mapping and the one in
                    // ToDataTransferObject in step.
                    if (Model != null)
                        mVoidEc.SelectValue(Model.VoidEC);
                }
                return mVoidEc;
            }
            set
            {
                mVoidEc = value;
                ThrowPropertyChangedEvent("VoidEc");
            }
        }

        public EnumVM<YesNo> Return
        {
            get
            {
                if (mReturn == null)
                {
                    mReturn = new EnumVM<YesNo>("Rücknahmen", new List<string>
                    {
                        "Drucken",
                        "Nicht drucken"
                    }, "Druckt die Rücknahme-Kennzahlen (Anzahl der Rücknahmen, Wert der Rücknahmen) auf dem Finanzbericht.");
                    // Round-trips through Model.Return; the selector exists only after this getter
                    // has run once.
                    if (Model != null)
                        mReturn.SelectValue(Model.Return);
                }
                return mReturn;
            }
            set
            {
                mReturn = value;
                ThrowPropertyChangedEvent("Return");
            }
        }

        public EnumVM<YesNo> NegativeTotal
        {
            get
            {
                if (mNegativeTotal == null)
                {
                    mNegativeTotal = new EnumVM<YesNo>("Negativ-Total-Kennzahl", new List<string>
                    {
                        "Drucken",
                        "Nicht drucken"
                    }, "Druckt das Negativ-Total auf jedem Finanzbericht");
                    // Seeded from Model.NegativeTotal only when the selector is first built.
                    if (Model != null)
                        mNegativeTotal.SelectValue(Model.NegativeTotal);
                }
                return mNegativeTotal;
            }
            set
            {
                mNegativeTotal = value;
                ThrowPropertyChangedEvent("");
            }
        }

        public EnumVM<YesNo> GrandTotal
        {
            get
            {
                if (mGrandTotal == null)
                {
                    mGrandTotal = new EnumVM<YesNo>("GT auf Finanzbericht drucken", new List<string>
                    {
                        "Ja",
                        "Nein"
                    }, "Druckt die GrandTotal (GT) Kennzahlen auf dem Finanzbericht (GT, NET GT, Negativ GT)");
                    // Labelled Ja/Nein like PriceLevel3, and round-trips through Model.GrandTotal.
                    if (Model != null)
                        mGrandTotal.SelectValue(Model.GrandTotal);
                }
                return mGrandTotal;
            }
            set
            {
                mGrandTotal = value;
                ThrowPropertyChangedEvent("GrandTotal");
            }
        }

        public EnumVM<YesNo> ZCount
        {
            get
            {
                if (mZCount == null)
                {
                    mZCount = new EnumVM<YesNo>("Z-Zähler", new List<string>
                    {
                        "Drucken",
                        "Nicht drucken"
                    }, "Druckt den Z-Zähler auf dem Finanzbericht");
                    // Seeded from Model.ZCount if a DTO is present when the selector is first
                    // read.
                    if (Model != null)
                        mZCount.SelectValue(Model.ZCount);
                }
                return mZCount;
            }
            set
            {
                mZCount = value;
                ThrowPropertyChangedEvent("ZCount");
            }
        }

        public EnumVM<YesNo> Header
        {
            get
            {
                if (mHeader == null)
                {
                    mHeader = new EnumVM<YesNo>("Klische oben", new List<string>
                    {
                        "Drucken",
                        "Nicht drucken"
                    }, "Druckt das Text-Klischee auf jedem Finanzbericht");
                    // Maps to Model.Header, which is the first flag that ToDataTransferObject
                    // writes.
                    if (Model != null)
                        mHeader.SelectValue(Model.Header);
                }
                return mHeader;
            }
            set
            {
                mHeader = value;
                ThrowPropertyChangedEvent("Header");
            }
        }

        /// <summary>
        /// Delegates to SetValues, so a null argument leaves Model null; selectors read afterwards
        /// start unseeded, and the first ToDataTransferObject call creates the DTO.
        /// </summary>
        public FinancialReportPrintOptionVM(FinancialReportPrintOptionDTO pModel)
        {
            SetValues(pModel);
        }

        public FinancialReportPrintOptionDTO ToDataTransferObject()
        {
            // Because the DTO is created before the reads below, any selector first built by those
            // reads is seeded from the new DTO's defaults, so an untouched view returns those
            // defaults unchanged.
            if (Model == null)
                Model = new FinancialReportPrintOptionDTO();
            // Each line reads a getter, which builds the selector if needed, and overwrites the
            // matching DTO field; all fourteen flags are written on every call.
            Model.Header = Header.GetEnum();
            Model.ZCount = ZCount.GetEnum();
            Model.GrandTotal = GrandTotal.GetEnum();
            Model.NegativeTotal = NegativeTotal.GetEnum();
            Model.Return = Return.GetEnum();
            Model.VoidEC = VoidEc.GetEnum();
            Model.NoSale = NoSale.GetEnum();
            Model.Ration = Ration.GetEnum();
            Model.PluStockQuantity = PluStockQuantity.GetEnum();
            Model.PowerCount = PowerCount.GetEnum();
            Model.ClearCount = ClearCount.GetEnum();
            Model.PriceLevel2 = PriceLevel2.GetEnum();
            Model.PriceLevel3 = PriceLevel3.GetEnum();
            Model.PriceLevelSum = PriceLevelSum.GetEnum();
            // Model itself is returned rather than a copy, so the caller holds the same object
            // that this view model keeps editing.
            return Model;
        }

        /// <summary>
        /// Holds the DTO being edited; it is both the source for seeding the selectors and the
        /// target that ToDataTransferObject writes into.
        /// </summary>
        public FinancialReportPrintOptionDTO Model { get; set; }

        /// <summary>
        /// Only swaps the Model reference, and a null argument is ignored so an existing Model
        /// stays. To show a new DTO's values, call this before any selector is read.
        /// </summary>
        public void SetValues(FinancialReportPrintOptionDTO pModel)
        {
            if (pModel == null)
                return;
            Model = pModel;
        }
    }
}
