/*
 * Common view-model base for every module. It holds display data (translated name, caption,
 * description, icon path, main view, owner) and two pieces of bound UI state: a message, and a
 * usable flag with its reason. The Message and UnuseableReason setters also drive matching
 * visibility properties, so views can bind to those flags instead of testing the texts. Subclasses
 * implement Init and may override the parameterless SetIsUseable to apply their own conditions
 * through the protected two-argument overload.
 */
using MDMS_Common.Enum.SoftwareSwitches;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.ModuleSelector;
using System.Windows;
using System.Windows.Controls;

using MDMS_GUI.LanguageManager;

namespace MDMS_GUI.ViewModel.Modules.Common
{
    public abstract class AModule
        :ABaseVM
    {
        private string mMessage;
        private bool mMessageIsVisible;
        private bool mIsUseable;
        private Visibility mUnuseableReasonVisibility;
        private string mUnuseableReason;

        /// <summary>
        /// Each subclass decides what the force flag changes in its initialization.
        /// </summary>
        public abstract void Init(bool pForceInitialization = false);

        /// <summary>
        /// A module without conditions of its own is useable.
        /// </summary>
        public virtual void SetIsUseable()
        {
            SetIsUseable(true);
        }

        protected AModule(MDMS_Common.Enum.SoftwareSwitches.Module pModuleNameAsEnum, UserControl pMainView, MainVM pOwner)
        {
            // The enum member's name is used as the language manager key, so the display name is
            // the translated text for that key.
            Name = LanguageManager.LanguageManager.GetValueByName(pModuleNameAsEnum.ToString());
            ModuleNameAsEnum = pModuleNameAsEnum;
            MainView = pMainView;
            Owner = pOwner;

            // A new module starts usable, with no reason shown and no message shown.
            IsUseable = true;
            UnuseableReasonVisibility = Visibility.Collapsed;
            MessageIsVisible = false;
        }

        public ModuleType ModuleType { get; set;}
        public string Name { get; set; }
        public string NameCaption { get; set; }
        protected void SetCaption(string pCaption, bool pTranslate=true)
        {
            // With pTranslate true the argument is treated as a language key; with false it is
            // stored as the caption text itself.
            this.NameCaption = pTranslate ? LanguageManager.LanguageManager.GetValueByName(pCaption) : pCaption;
        }

        public string Description { get; set; }
        protected void SetDescription(string pDesc, bool pTranslate = true)
        {
            this.Description = pTranslate ? LanguageManager.LanguageManager.GetValueByName(pDesc) : pDesc;
        }

        public string IconPath { get; set; }

        public UserControl MainView { get; set; }
        public MDMS_Common.Enum.SoftwareSwitches.Module ModuleNameAsEnum { get; set; }

        public MainVM Owner { get; set; }

        public string Message
        {
            get { return mMessage; }
            set
            {
                // Visibility follows the text: null or "" hides the message, and any other text
                // shows it. The flag is set before the field, so a listener on MessageIsVisible
                // still reads the old Message.
                if (!string.IsNullOrEmpty(value))
                {
                    MessageIsVisible = true;
                }
                else
                {
                    MessageIsVisible = false;
                }

                mMessage = value;
                ThrowPropertyChangedEvent("Message");
            }
        }

        public bool MessageIsVisible
        {
            get { return mMessageIsVisible; }
            set
            {
                mMessageIsVisible = value;
                ThrowPropertyChangedEvent("MessageIsVisible");
            }
        }

        public bool IsUseable
        {
            get { return mIsUseable; }
            set
            {
                mIsUseable = value;
                ThrowPropertyChangedEvent("IsUseable");
            }
        }

        public Visibility UnuseableReasonVisibility
        {
            get { return mUnuseableReasonVisibility; }
            set
            {
                mUnuseableReasonVisibility = value;
                ThrowPropertyChangedEvent("UnuseableReasonVisibility");
            }
        }

        public string UnuseableReason
        {
            get { return mUnuseableReason; }
            set
            {
                // Visibility depends on IsUseable as it stands at the moment of assignment, not on
                // the reason text. IsUseable therefore has to be set first, as SetIsUseable does.
                // Changing IsUseable afterwards does not update this visibility until the reason
                // is assigned again.
                if (!IsUseable)
                {
                    UnuseableReasonVisibility = Visibility.Visible;
                }
                else
                {
                    UnuseableReasonVisibility = Visibility.Collapsed;
                }

                mUnuseableReason = value;
                ThrowPropertyChangedEvent("UnuseableReason");
            }
        }

        /// <summary>
        /// Example: SetIsUseable(false, "text") sets IsUseable false, then the reason, so
        /// UnuseableReasonVisibility becomes Visible. SetIsUseable(true) stores "" and collapses
        /// it.
        /// </summary>
        protected void SetIsUseable(bool pModuleUseable, string pNotUseableText="")
        {
            IsUseable = pModuleUseable;
            UnuseableReason = pNotUseableText;
        }
    }
}
