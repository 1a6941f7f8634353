/*
 * Wraps one DepartmentGroup DTO for editing: its name and two print output settings, one for each
 * output location enum type. Name and both EnumVM pickers are created lazily from Model on first
 * read and keep their own values afterwards. ToDataTransferObject copies those values back into
 * the same Model instance and returns it. SetValues must store Model before touching the pickers
 * because their getters read from it.
 */
using MDMS_Common.DTO.Configuration.Department;
using MDMS_Common.Enum.ECRConfigurationSwitches;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.EnumSelection;
using System;
using System.Collections.Generic;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments.Groups
{
    public class DepartmentGroupVM : ABaseVM, GUI_Common_Journal.Common.IConvertableViewModel<DepartmentGroup>
    {
        #region Fields

        /// <summary>
        /// Edited copies of the model's values; each is null until its property is first read.
        /// </summary>
        private string mName;
        private EnumVM<OutputLocation1280> mOutputLocation1280;
        private EnumVM<OutputLocation> mOutputLocation;

        #endregion


        #region Constructors

        public DepartmentGroupVM(DepartmentGroup pModel)
         {
            this.SetValues(pModel);
        }

        #endregion

        #region Properties

        public CashregisterDepartmerntConfigurationVM Owner { get; set; }

        public DepartmentGroup Model { get; set; }

        #endregion

        /// <summary>
        /// Null becomes an empty DepartmentGroup. In the constructor, the null checks call the
        /// getters, which create each picker already set to the model's value, so the explicit
        /// SelectValue repeats that selection. On a later call it moves the existing pickers to the
        /// new model's values. mName is not cleared, so a Name already read keeps its text.
        /// </summary>
        public void SetValues(DepartmentGroup pModel)
        {
            if (null == pModel)
            {
                pModel = new DepartmentGroup();
            }
            this.Model = pModel;
            if (null != this.OutputLocation)
            {
                this.OutputLocation.SelectValue(pModel.OutputLocation);
            }
            if (null != this.OutputLocation1280)
            {
                this.OutputLocation1280.SelectValue(pModel.OutputLocation1280);
            }
        }

        /// <summary>
        /// The getters also run here, so an untouched picker or name writes back the value it was
        /// created from, leaving that model field unchanged.
        /// </summary>
        public DepartmentGroup ToDataTransferObject()
        {
            if (this.Model == null)
            {
                this.Model = new DepartmentGroup();
            }
            if (null != this.OutputLocation)
            {
                this.Model.OutputLocation = this.OutputLocation.GetEnum();
            }
            if (null != this.OutputLocation1280)
            {
                this.Model.OutputLocation1280 = this.OutputLocation1280.GetEnum();
            }
            this.Model.Name = Name;

            return this.Model;
        }
        public EnumVM<OutputLocation> OutputLocation
        {
            get
            {
                if (this.mOutputLocation == null)
                {
                    // Display texts handed to the picker in this order; this list has four
                    // entries, while the OutputLocation1280 list below has three.
                    List<string> stringList = new List<string>
                    {
                        "Interner Bondrucker",
                        "Küchendrucker 1",
                        "Küchendrucker 2",
                        "Kein Druck"
                    };
                    this.mOutputLocation = new EnumVM<OutputLocation>("Bondruck", stringList, "");
                    this.mOutputLocation.SelectValue(this.Model.OutputLocation);

                }
                return this.mOutputLocation;
            }
            set
            {
                this.mOutputLocation = value;
                this.ThrowPropertyChangedEvent("OutputLocation");
            }
        }

        public String Name
        {
            get
            {
                // Falls back to the model's name only while mName is null, so setting Name to null
                // makes the next read show the model's name again.
                if (this.mName == null)
                {
                    this.mName = this.Model.Name;
                }
                return this.mName;
            }
            set
            {
                this.mName = value;
                this.ThrowPropertyChangedEvent("Name");
            }
        }

        public EnumVM<OutputLocation1280> OutputLocation1280
        {
            get
            {
                if (this.mOutputLocation1280 == null)
                {
                    List<string> stringList = new List<string>
                    {
                        "Interner Bondrucker",
                        "Küchendrucker",
                        "Kein druck"
                    };
                    this.mOutputLocation1280 = new EnumVM<OutputLocation1280>("Druckausgabe", stringList, "");
                    this.mOutputLocation1280.SelectValue(this.Model.OutputLocation1280);
                }
                return this.mOutputLocation1280;
            }
            set
            {
                this.mOutputLocation1280 = value;
                this.ThrowPropertyChangedEvent("OutputLocation1280");
            }
        }
    }
}
