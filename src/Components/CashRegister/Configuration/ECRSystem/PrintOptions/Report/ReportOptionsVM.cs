/*
 * Holds a cash register's report print options as a set of dropdown view models and writes the
 * chosen values back into a ReportOptionsDTO. The constructor and SetValues store the DTO in
 * Model. Each dropdown property is built lazily on its first read, given a caption list and, when
 * Model is set, preselected from the matching DTO field. ToDataTransferObject reads every
 * property, which builds any dropdown not yet touched, then copies each selection into Model
 * through GetEnum. A dropdown reads Model only when it is first built, so Model must be set before
 * the dropdowns are first read if they are to show its values.
 */
using GUI_Common_Journal.Common;
using MDMS_Common.DTO.Configuration.System;
using MDMS_Common.Enum.ECRConfigurationSwitches;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.EnumSelection;
using System.Collections.Generic;
using System.ComponentModel;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.PrintOptions.Report
{
    public class ReportOptionsVM : ABaseVM, IConvertableViewModel<ReportOptionsDTO>
    {
        #region Dropdowns

        /// <summary>
        /// Backing fields for the dropdowns. Each stays null until its getter first runs or a
        /// setter stores a value; storing null makes the next read build a fresh one from Model.
        /// </summary>
        private EnumVM<PrintOutputLocation> mAllTrainingClerkGrandToalOutput;
        private EnumVM<PrintOutputLocation> mAllTrainingClerkOutput;
        private EnumVM<PrintOutputLocation> mAllDepartmentGrandTotalOutput;
        private EnumVM<PrintOutputLocation> mAllClerkGrandTotalOutput;
        private EnumVM<PrintOutputLocation> mFinancialGrandTotalOutput;
        private EnumVM<PrintOutputLocation> mElectronicJournalOutput;
        private EnumVM<PrintOutputLocation> mOpenTableOutput;
        private EnumVM<PrintOutputLocation> mHourlyOutput;
        private EnumVM<PrintOutputLocation> mUrgentPlu;
        private EnumVM<PrintOutputLocation> mAllPluOutput;
        private EnumVM<PrintOutputLocation> mAllDepartmentOutput;
        private EnumVM<PrintOutputLocation> mDepartmentPluClerkOutput;
        private EnumVM<PrintOutputLocation> mAllClerkOutput;
        private EnumVM<PrintOutputLocation> mFinancialOutput;
        /// <summary>
        /// The next four fields use other enum types. PrintStyle, ZeroSkip and ClerkSelfInvoice
        /// build their own caption lists inside their getters, while FinancialReportBOnTable uses
        /// mYesNoCaptions.
        /// </summary>
        private EnumVM<NormalCompressed> mPrintStyle;
        private EnumVM<YesNo> mZeroSkip;
        private EnumVM<YesNo> mFinancialReportBOnTable;
        private EnumVM<YesNo> mClerkSelfInvoice;
        private EnumVM<PrintOutputLocation> mAllPluGrandTotalOutput;

        /// <summary>
        /// Passed as the caption list to all fifteen PrintOutputLocation dropdowns. Readonly fixes
        /// the reference only; the list's contents can still be changed.
        /// </summary>
        private readonly List<string> mPrinterOutputLocationCaptions = new List<string>() { "Drucken", "Nicht drucken" };

        /// <summary>
        /// Used only by FinancialReportBOnTable. ZeroSkip and ClerkSelfInvoice are also YesNo
        /// dropdowns, but they build their own lists with different wording.
        /// </summary>
        private readonly List<string> mYesNoCaptions = new List<string>() { "Ja", "Nein" };

        #endregion

        /// <summary>
        /// Only stores the DTO and creates no dropdown here, so every dropdown is built later, on
        /// its first read.
        /// </summary>
        public ReportOptionsVM(ReportOptionsDTO pModel)
        {
            SetValues(pModel);
        }

        #region Properties

        /// <summary>
        /// Every dropdown property below follows one pattern. The getter creates the EnumVM on
        /// first access and preselects the DTO value when Model is not null. The setter replaces
        /// the instance and raises a change notification so bound controls pick up the new object.
        /// </summary>
        public EnumVM<PrintOutputLocation> AllTrainingClerkGrandToalOutput
        {
            get
            {
                // The dropdown is built only once. SelectValue runs only here, so a later change
                // to Model does not reach a dropdown that already exists.
                if (mAllTrainingClerkGrandToalOutput == null)
                {
                    // The first argument is a Configuration_-prefixed string here, while
                    // FinancialOutput, PrintStyle, ZeroSkip and ClerkSelfInvoice pass literal text
                    // in that position.
                    mAllTrainingClerkGrandToalOutput = new EnumVM<PrintOutputLocation>("Configuration_AllTrainingClerkGrandToalOutput", mPrinterOutputLocationCaptions, "");


                    // With no Model, for example after constructing from a null DTO, SelectValue
                    // is not called, and the dropdown keeps whatever initial selection EnumVM
                    // gives it.
                    if (Model != null)
                        mAllTrainingClerkGrandToalOutput.SelectValue(Model.AllTrainingClerkGranTotalOutput);
                }
                return mAllTrainingClerkGrandToalOutput;
            }
            set
            {
                mAllTrainingClerkGrandToalOutput = value;
                // The string must match the property name exactly, or bindings to
                // AllTrainingClerkGrandToalOutput will not refresh.
                ThrowPropertyChangedEvent("AllTrainingClerkGrandToalOutput");
            }
        }

        public EnumVM<PrintOutputLocation> AllTrainingClerkOutput
        {
            get
            {
                if (mAllTrainingClerkOutput == null)
                {
                    mAllTrainingClerkOutput = new EnumVM<PrintOutputLocation>("Configuration_AllTrainingClerkOutput", mPrinterOutputLocationCaptions, "");

                    if (Model != null)
                        mAllTrainingClerkOutput.SelectValue(Model.AllTrainingClerkOutput);
                }
                return mAllTrainingClerkOutput;
            }
            set
            {
                mAllTrainingClerkOutput = value;
                ThrowPropertyChangedEvent("AllTrainingClerkOutput");
            }
        }

        public EnumVM<PrintOutputLocation> AllPluGrandTotalOutput
        {
            get
            {
                if (mAllPluGrandTotalOutput == null)
                {
                    mAllPluGrandTotalOutput = new EnumVM<PrintOutputLocation>("Configuration_AllPluGrandTotalOutput", mPrinterOutputLocationCaptions, "");


                    // Reads the DTO field AllPluGranTotalOutput, whose name differs from this
                    // property's; ToDataTransferObject writes back to that same field.
                    if (Model != null)
                        mAllPluGrandTotalOutput.SelectValue(Model.AllPluGranTotalOutput);
                }
                return mAllPluGrandTotalOutput;
            }
            set
            {
                mAllPluGrandTotalOutput = value;
                ThrowPropertyChangedEvent("AllPluGrandTotalOutput");
            }
        }

        public EnumVM<PrintOutputLocation> AllDepartmentGrandTotalOutput
        {
            get
            {
                if (mAllDepartmentGrandTotalOutput == null)
                {
                    mAllDepartmentGrandTotalOutput = new EnumVM<PrintOutputLocation>("Configuration_AllDepartmentGrandTotalOutput", mPrinterOutputLocationCaptions, "");


                    if (Model != null)
                        mAllDepartmentGrandTotalOutput.SelectValue(Model.AllDepartmentGranTotalOutput);
                }
                return mAllDepartmentGrandTotalOutput;
            }
            set
            {
                mAllDepartmentGrandTotalOutput = value;
                ThrowPropertyChangedEvent("AllDepartmentGrandTotalOutput");
            }
        }

        public EnumVM<PrintOutputLocation> AllClerkGrandTotalOutput
        {
            get
            {
                if (mAllClerkGrandTotalOutput == null)
                {
                    mAllClerkGrandTotalOutput = new EnumVM<PrintOutputLocation>("Configuration_AllClerkGrandTotalOutput", mPrinterOutputLocationCaptions, "");


                    if (Model != null)
                        mAllClerkGrandTotalOutput.SelectValue(Model.AllClerkGranTotalOutput);
                }
                return mAllClerkGrandTotalOutput;
            }
            set
            {
                mAllClerkGrandTotalOutput = value;
                ThrowPropertyChangedEvent("AllClerkGrandTotalOutput");
            }
        }

        public EnumVM<PrintOutputLocation> FinancialGrandTotalOutput
        {
            get
            {
                if (mFinancialGrandTotalOutput == null)
                {
                    mFinancialGrandTotalOutput = new EnumVM<PrintOutputLocation>("Configuration_FinancialGrandTotalOutput", mPrinterOutputLocationCaptions, "");


                    if (Model != null)
                        mFinancialGrandTotalOutput.SelectValue(Model.FinancialGranTotalOutput);
                }
                return mFinancialGrandTotalOutput;
            }
            set
            {
                mFinancialGrandTotalOutput = value;
                ThrowPropertyChangedEvent("FinancialGrandTotalOutput");
            }
        }

        public EnumVM<PrintOutputLocation> ElectronicJournalOutput
        {
            get
            {
                if (mElectronicJournalOutput == null)
                {
                    mElectronicJournalOutput = new EnumVM<PrintOutputLocation>("Configuration_ElectronicJournalOutput", mPrinterOutputLocationCaptions, "");


                    if (Model != null)
                        mElectronicJournalOutput.SelectValue(Model.ElectronicJournalOutput);
                }
                return mElectronicJournalOutput;
            }
            set
            {
                mElectronicJournalOutput = value;
                ThrowPropertyChangedEvent("ElectronicJournalOutput");
            }
        }

        public EnumVM<PrintOutputLocation> OpenTableOutput
        {
            get
            {
                if (mOpenTableOutput == null)
                {
                    mOpenTableOutput = new EnumVM<PrintOutputLocation>("Configuration_OpenTableOutput", mPrinterOutputLocationCaptions, "");


                    if (Model != null)
                        mOpenTableOutput.SelectValue(Model.OpenTableOutput);
                }
                return mOpenTableOutput;
            }
            set
            {
                mOpenTableOutput = value;
                ThrowPropertyChangedEvent("OpenTableOutput");
            }
        }

        public EnumVM<PrintOutputLocation> HourlyOutput
        {
            get
            {
                if (mHourlyOutput == null)
                {
                    // HourlyOutput uses the same shared captions as the other output-location
                    // dropdowns.
                    mHourlyOutput = new EnumVM<PrintOutputLocation>("Configuration_HourlyOutput", mPrinterOutputLocationCaptions, "");

                    if (Model != null)
                        mHourlyOutput.SelectValue(Model.HourlyOutput);
                }
                return mHourlyOutput;
            }
            set
            {
                mHourlyOutput = value;
                ThrowPropertyChangedEvent("HourlyOutput");
            }
        }

        public EnumVM<PrintOutputLocation> UrgentPlu
        {
            get
            {
                if (mUrgentPlu == null)
                {
                    mUrgentPlu = new EnumVM<PrintOutputLocation>("Configuration_UrgentPlu", mPrinterOutputLocationCaptions, "");

                    if (Model != null)
                        mUrgentPlu.SelectValue(Model.UrgentPlu);
                }
                return mUrgentPlu;
            }
            set
            {
                mUrgentPlu = value;
                ThrowPropertyChangedEvent("UrgentPlu");
            }
        }

        public EnumVM<PrintOutputLocation> AllPluOutput
        {
            get
            {
                if (mAllPluOutput == null)
                {
                    mAllPluOutput = new EnumVM<PrintOutputLocation>("Configuration_AllPluOutput", mPrinterOutputLocationCaptions, "");

                    // The DTO field is spelled AllPluOuput. It is read here and written in
                    // ToDataTransferObject under that name, so both places must change together.
                    if (Model != null)
                        mAllPluOutput.SelectValue(Model.AllPluOuput);
                }
                return mAllPluOutput;
            }
            set
            {
                mAllPluOutput = value;
                ThrowPropertyChangedEvent("AllPluOutput");
            }
        }

        public EnumVM<PrintOutputLocation> AllDepartmentOutput
        {
            get
            {
                if (mAllDepartmentOutput == null)
                {
                    mAllDepartmentOutput = new EnumVM<PrintOutputLocation>("Configuration_AllDepartmentOutput", mPrinterOutputLocationCaptions, "");

                    if (Model != null)
                        mAllDepartmentOutput.SelectValue(Model.AllDepartmentOutput);
                }
                return mAllDepartmentOutput;
            }
            set
            {
                mAllDepartmentOutput = value;
                ThrowPropertyChangedEvent("AllDepartmentOutput");
            }
        }

        public EnumVM<PrintOutputLocation> DepartmentPluClerkOutput
        {
            get
            {
                if (mDepartmentPluClerkOutput == null)
                {
                    mDepartmentPluClerkOutput = new EnumVM<PrintOutputLocation>("Configuration_DepartmentPluClerkOutput", mPrinterOutputLocationCaptions, "");

                    if (Model != null)
                        mDepartmentPluClerkOutput.SelectValue(Model.DepartmentPluClerkOutput);
                }
                return mDepartmentPluClerkOutput;
            }
            set
            {
                mDepartmentPluClerkOutput = value;
                ThrowPropertyChangedEvent("DepartmentPluClerkOutput");
            }
        }

        public EnumVM<PrintOutputLocation> AllClerkOutput
        {
            get
            {
                if (mAllClerkOutput == null)
                {
                    mAllClerkOutput = new EnumVM<PrintOutputLocation>("Configuration_AllClerkOutput", mPrinterOutputLocationCaptions, "");

                    if (Model != null)
                        mAllClerkOutput.SelectValue(Model.AllClerkOutput);
                }
                return mAllClerkOutput;
            }
            set
            {
                mAllClerkOutput = value;
                ThrowPropertyChangedEvent("AllClerkOutput");
            }
        }

        public EnumVM<PrintOutputLocation> FinancialOutput
        {
            get
            {
                if (mFinancialOutput == null)
                {
                    // The title is literal text rather than a Configuration_ string like the other
                    // output dropdowns use.
                    mFinancialOutput = new EnumVM<PrintOutputLocation>("Finanzbericht wird gedruckt auf", mPrinterOutputLocationCaptions, "");

                    if (Model != null)
                        mFinancialOutput.SelectValue(Model.FinancialOutput);
                }
                return mFinancialOutput;
            }
            set
            {
                mFinancialOutput = value;
                ThrowPropertyChangedEvent("FinancialOutput");
            }
        }

        public EnumVM<NormalCompressed> PrintStyle
        {
            get
            {
                if (mPrintStyle == null)
                {
                    // PrintStyle has its own two captions, and a new list is built each time the
                    // dropdown is created.
                    var lstCaptions = new List<string>()
                    {
                        "Normal", "Klein"
                    };
                    mPrintStyle = new EnumVM<NormalCompressed>("Schriftgröße", lstCaptions, "");

                    if (Model != null)
                        mPrintStyle.SelectValue(Model.PrintStyle);
                }
                return mPrintStyle;
            }
            set
            {
                mPrintStyle = value;

                // Raises its notification directly through OnPropertyChanged with explicit event
                // args, unlike the other setters, which call ThrowPropertyChangedEvent.
                OnPropertyChanged(new PropertyChangedEventArgs("PrintStyle"));
            }
        }

        public EnumVM<YesNo> ZeroSkip
        {
            get
            {
                if (mZeroSkip == null)
                {
                    // Captions for ZeroSkip in this order. Which YesNo value each caption stands
                    // for depends on how EnumVM pairs captions with enum values.
                    var lstCaptions = new List<string>
                    {
                        "Ausblenden", "Drucken"
                    };
                    // The title is literal text. The selection maps to Model.ZeroSkip both here
                    // and in ToDataTransferObject.
                    mZeroSkip = new EnumVM<YesNo>("Kennzahlen, die nicht genutzt wurden", lstCaptions, "");

                    if (Model != null)
                        mZeroSkip.SelectValue(Model.ZeroSkip);
                }
                return mZeroSkip;
            }
            set
            {
                mZeroSkip = value;
                ThrowPropertyChangedEvent("ZeroSkip");
            }
        }

        public EnumVM<YesNo> FinancialReportBOnTable
        {
            get
            {
                if (mFinancialReportBOnTable == null)
                {
                    // Uses the shared mYesNoCaptions list rather than a list built for this
                    // dropdown.
                    mFinancialReportBOnTable = new EnumVM<YesNo>("Configuration_FinancialReportBOnTable", mYesNoCaptions, "");

                    if (Model != null)
                        mFinancialReportBOnTable.SelectValue(Model.FinancialReportBOnTable);
                }
                return mFinancialReportBOnTable;
            }
            set
            {
                mFinancialReportBOnTable = value;
                ThrowPropertyChangedEvent("FinancialReportBOnTable");
            }
        }

        public EnumVM<YesNo> ClerkSelfInvoice
        {
            get
            {
                if (mClerkSelfInvoice == null)
                {
                    // Captions for ClerkSelfInvoice, built on each creation just as those of
                    // PrintStyle and ZeroSkip are.
                    var lstCaptions = new List<string>
                    {
                        "Muss gemacht werden", "Muss nicht gemacht werden"
                    };
                    mClerkSelfInvoice = new EnumVM<YesNo>("Bedienerselbstabrechnung vor Finanzbericht", lstCaptions, "");

                    if (Model != null)
                        mClerkSelfInvoice.SelectValue(Model.ClerkSelfInvoice);
                }
                return mClerkSelfInvoice;
            }
            set
            {
                mClerkSelfInvoice = value;
                ThrowPropertyChangedEvent("ClerkSelfInvoice");
            }
        }

        #endregion

        #region IConvertableViewModel Implementation

        /// <summary>
        /// Conversion of the view model to its related data transfer object
        /// </summary>
        /// <returns name="ret">Converted data transfer object</returns>
        public ReportOptionsDTO ToDataTransferObject()
        {
            // Creates an empty DTO when none was given, so the method returns a non-null object.
            // Dropdowns first built after this point are seeded from the new DTO. Example: for a
            // view model constructed with null whose dropdowns were never read, each getter below
            // builds its EnumVM, selects the value the new DTO holds, and GetEnum writes that
            // value back.
            if (Model == null)
            {
                Model = new ReportOptionsDTO();
            }

            // Reading a property runs its getter, which builds the dropdown if needed and returns
            // the field. Each DTO field below is therefore assigned from that dropdown's current
            // selection through GetEnum.
            if (ClerkSelfInvoice != null) Model.ClerkSelfInvoice = ClerkSelfInvoice.GetEnum();
            if (FinancialReportBOnTable != null)
                Model.FinancialReportBOnTable = FinancialReportBOnTable.GetEnum();
            if (ZeroSkip != null)
                Model.ZeroSkip = ZeroSkip.GetEnum();
            if (PrintStyle != null)
                Model.PrintStyle = PrintStyle.GetEnum();
            if (FinancialOutput != null)
                Model.FinancialOutput = FinancialOutput.GetEnum();
            if (AllClerkOutput != null)
                Model.AllClerkOutput = AllClerkOutput.GetEnum();
            if (DepartmentPluClerkOutput != null)
                Model.DepartmentPluClerkOutput = DepartmentPluClerkOutput.GetEnum();
            if (AllDepartmentOutput != null)
                Model.AllDepartmentOutput = AllDepartmentOutput.GetEnum();
            // Writes to the DTO field named AllPluOuput, matching the read in the AllPluOutput
            // getter.
            if (AllPluOutput != null)
                Model.AllPluOuput = AllPluOutput.GetEnum();
            if (UrgentPlu != null)
                Model.UrgentPlu = UrgentPlu.GetEnum();
            if (HourlyOutput != null)
                Model.HourlyOutput = HourlyOutput.GetEnum();
            if (OpenTableOutput != null)
                Model.OpenTableOutput = OpenTableOutput.GetEnum();
            if (ElectronicJournalOutput != null)
                Model.ElectronicJournalOutput = ElectronicJournalOutput.GetEnum();
            // Grand-total fields on the DTO use the GranTotal spelling, while the view model
            // properties use GrandTotal. Keep each pair aligned with the getter's SelectValue
            // call.
            if (FinancialGrandTotalOutput != null)
                Model.FinancialGranTotalOutput = FinancialGrandTotalOutput.GetEnum();
            if (AllClerkGrandTotalOutput != null)
                Model.AllClerkGranTotalOutput = AllClerkGrandTotalOutput.GetEnum();
            if (AllDepartmentGrandTotalOutput != null)
                Model.AllDepartmentGranTotalOutput = AllDepartmentGrandTotalOutput.GetEnum();
            if (AllPluGrandTotalOutput != null)
                Model.AllPluGranTotalOutput = AllPluGrandTotalOutput.GetEnum();
            if (AllTrainingClerkOutput != null)
                Model.AllTrainingClerkOutput = AllTrainingClerkOutput.GetEnum();
            // Pairs the property AllTrainingClerkGrandToalOutput with the DTO field
            // AllTrainingClerkGranTotalOutput, the same field its getter reads.
            if (AllTrainingClerkGrandToalOutput != null)
                Model.AllTrainingClerkGranTotalOutput = AllTrainingClerkGrandToalOutput.GetEnum();

            // Returns the instance held in Model, updated in place. A caller still holding the DTO
            // passed to the constructor or SetValues sees these assignments.
            return Model;
        }

        /// <summary>
        /// Public and settable. Assigning it directly bypasses the null guard in SetValues and,
        /// like SetValues, leaves dropdowns that are already built unchanged.
        /// </summary>
        public ReportOptionsDTO Model { get; set; }

        /// <summary>
        /// Replaces the stored DTO only for a non-null argument; a null argument keeps the previous
        /// Model, which is still null when coming from the constructor.
        /// </summary>
        public void SetValues(ReportOptionsDTO pModel)
        {
            if (pModel == null)
                return;

            // Only the reference is stored. Dropdowns that are already built keep their
            // selections, so call this before the properties are first read if they should show
            // the new values.
            Model = pModel;

        }
        #endregion
    }
}
