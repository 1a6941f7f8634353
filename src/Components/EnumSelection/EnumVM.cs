/*
 * Presents the members of enum T as value/text pairs for a choice control and keeps the selected
 * member. Every constructor builds the list once through InitSelectable, which also selects the
 * first member. Constructors that take a value then overwrite that choice on the field without
 * raising events. Setting Type goes through SelectValue, which always notifies Type but raises
 * SelectedValueChanged only when the value differs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MDMS_GUI.ViewModel.Common;

namespace MDMS_GUI.ViewModel.Components.EnumSelection
{
    /// <summary>
    /// Selection of one value of an enum. Caption i belongs to the i-th enum value; a value without
    /// a caption is shown with its Enum_&lt;Enum&gt;_&lt;Member&gt; localization text (or its name when
    /// not translated).
    /// </summary>
    public class EnumVM<T> : ABaseVM where T : struct
    {
        #region Fields
        /// <summary>
        /// The selected value: the first enum member after InitSelectable, or default(T) for an
        /// enum without members.
        /// </summary>
        private T mType;
        private string mTitle;
        private string mToolTip;
        private List<SelectableValue> mSelectable;
        #endregion

        #region Con-Decon-structur
        public EnumVM() : this(true)
        {
        }

        /// <param name="pTranslate">true: values are shown with their localization text.</param>
        public EnumVM(bool pTranslate)
        {
            InitSelectable(null, pTranslate);
        }

        public EnumVM(T pValue) : this(true)
        {
            // Written straight to the field after InitSelectable picked the first member, so no
            // change event fires for this starting value.
            mType = pValue;
        }

        public EnumVM(string pTitle) : this(pTitle, null, null)
        {
        }

        public EnumVM(string pTitle, List<string> pCaptions) : this(pTitle, pCaptions, null)
        {
        }

        public EnumVM(string pTitle, List<string> pCaptions, string pToolTip)
        {
            mTitle = pTitle;
            mToolTip = pToolTip;
            InitSelectable(pCaptions, true);
        }

        /// <summary>
        /// As (title, captions, tooltip), with pValue selected.
        /// </summary>
        public EnumVM(string pTitle, List<string> pCaptions, T pValue) : this(pTitle, pCaptions, (string)null)
        {
            // As in the value constructor, this overrides the first member chosen during
            // initialisation without notifying.
            mType = pValue;
        }
        #endregion

        #region EventHandling
        public delegate void SelectedValueChangedEvent(object pSender, SelectedValueChangedEventArgs pArgs);

        public event SelectedValueChangedEvent SelectedValueChanged;

        public class SelectedValueChangedEventArgs : EventArgs
        {
            public SelectedValueChangedEventArgs(T pOldValue, T pNewValue)
            {
                OldValue = pOldValue;
                NewValue = pNewValue;
            }

            public T OldValue { get; private set; }

            public T NewValue { get; private set; }
        }
        #endregion

        #region Properties
        /// <summary>
        /// The selected value.
        /// </summary>
        public T Type
        {
            get { return mType; }
            set { SelectValue(value); }
        }

        public List<SelectableValue> Selectable
        {
            get { return mSelectable; }
        }

        public string Title
        {
            get { return mTitle; }
            set
            {
                mTitle = value;
                ThrowPropertyChangedEvent("Title");
            }
        }

        public string ToolTip
        {
            get { return mToolTip; }
            set
            {
                mToolTip = value;
                ThrowPropertyChangedEvent("ToolTip");
            }
        }
        #endregion

        #region Methods
        public T GetEnum()
        {
            return mType;
        }

        public void SelectValue(T pValue)
        {
            T old = mType;
            mType = pValue;
            ThrowPropertyChangedEvent("Type");
            // Reselecting the current value still notifies Type but raises no
            // SelectedValueChanged.
            if (!old.Equals(pValue))
            {
                SelectedValueChangedEvent handler = SelectedValueChanged;
                if (handler != null) handler(this, new SelectedValueChangedEventArgs(old, pValue));
            }
        }

        /// <summary>
        /// The display text of the selected value.
        /// </summary>
        public string GetSelectedCaption()
        {
            // Matches by value, so for members sharing a number the first supplies the text. A
            // value not in the list, such as an undefined number cast to T, falls back to
            // ToString.
            SelectableValue lSelected = mSelectable.FirstOrDefault(pItem => pItem.Value.Equals(mType));
            return lSelected != null ? lSelected.Text : mType.ToString();
        }

        public void SetIsEnabled(bool pIsEnabled)
        {
            IsEnabled = pIsEnabled;
        }

        private void InitSelectable(List<string> pCaptions, bool pTranslate)
        {
            // Enum.GetValues returns members sorted by underlying value, so captions line up with
            // that order rather than declaration order. A T that is not an enum makes GetValues
            // throw.
            T[] values = (T[])System.Enum.GetValues(typeof(T));
            mSelectable = new List<SelectableValue>();
            for (int i = 0; i < values.Length; i++)
            {
                string text;
                // With captions ["A","B"] and three members, the first two get A and B and the
                // third falls back to translation or its name; surplus captions are ignored.
                if (pCaptions != null && i < pCaptions.Count)
                {
                    text = pCaptions[i];
                }
                else if (pTranslate)
                {
                    text = LanguageManager.LanguageManager.GetCaptionFromEnumValue(typeof(T), values[i].ToString());
                }
                else
                {
                    text = values[i].ToString();
                }
                mSelectable.Add(new SelectableValue { Value = values[i], Text = text });
            }
            // Preselects the first listed member as the starting value.
            if (values.Length > 0) mType = values[0];
        }
        #endregion

        #region Nested types
        /// <summary>
        /// One value with its display text.
        /// </summary>
        public class SelectableValue
        {
            public T Value { get; set; }

            public string Text { get; set; }
        }
        #endregion
    }
}
