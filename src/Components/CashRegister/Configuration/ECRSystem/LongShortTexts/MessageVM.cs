/*
 * Holds one editable line of text with a width limit and commands to align it or toggle bold
 * marking. Bold is encoded in the text itself: a '~' goes before each non-white-space character,
 * and un-bolding strips every '~'. Alignment is delegated to ConvertHelper using MaxWidth. Each
 * CanExecute check looks only at Message and MaxWidth. The property setters raise PropertyChanged,
 * so bound views follow the command results.
 */
using MDMS_Common.Helper;
using MDMS_GUI.ViewModel.Common;
using System;
using System.ComponentModel;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.LongShortTexts
{
    public class MessageVM : ABaseVM
    {
        private int mMaxWidth;
        private int mMessageNumber;
        private string mMessage;
        /// <summary>
        /// Every constructor passes through here, so all five commands exist before any property is
        /// set.
        /// </summary>
        public MessageVM()
        {
            InitCommands();
        }

        public MessageVM(string pMessage, int pNumber, int pMaxWidth = 0) : this()
        {
            // TrimEnd with an empty array removes trailing white space. For example, "Total   "
            // becomes "Total".
            Message = pMessage.TrimEnd(new char[] { });
            MessageNumber = pNumber;
            MaxWidth = pMaxWidth;
        }

        /// <summary>
        /// Only the width is set. Message stays null until it is assigned.
        /// </summary>
        public MessageVM(int pLineWidth) : this()
        {
            this.MaxWidth = pLineWidth;
        }
        private void InitCommands()
        {
            this.CenterCommand = new RelayCommand(CenterCommandExecute, CenterCommandCanExecute);
            AlignLeftCommand = new RelayCommand(AlignLeftCommandExecute, AlignLeftCommandCanExecute);
            AlignRightCommand = new RelayCommand(AlignRightCommandExecute, AlignRightCommandCanExecute);
            BoldCommand = new RelayCommand(BoldCommandExecute, BoldCommandCanExecute);
            UnBoldCommand = new RelayCommand(UnBoldCommandExecute, UnBoldCommandCanExecute);
        }

        public RelayCommand UnBoldCommand { get; set; }
        /// <summary>
        /// Removes every '~', including any the user typed. For example, "~A~B ~C" becomes "AB C".
        /// A null Message is left unchanged.
        /// </summary>
        private void UnBoldCommandExecute(object pObj)
        {
            string value = "";
            string original = this.Message;
            if (original == null)
            {
                return;
            }
            for (int i = 0; i < original.Length; i++)
            {
                char letter = original[i];
                if (letter != '~')
                {
                    value += letter;
                }
            }
            Message = value;
        }

        private bool UnBoldCommandCanExecute(object pObj)
        {
            return true;
        }

        public RelayCommand BoldCommand { get; set; }
        /// <summary>
        /// Returns a copy with the two positions exchanged. For example, ("AB C", 3, 2) gives "ABC
        /// ".
        /// </summary>
        private string SwitchChars(string pInput, int pIndexC1, int pIndexC2)
        {
            string returnValue = string.Empty;
            int texLength = pInput.Length;
            if (pIndexC1 > texLength - 1 || pIndexC2 > texLength - 1)
            {
                returnValue = "Cannot switch. Invalid index.";
            }
            else
            {
                char[] charArray = pInput.ToCharArray();
                char temp = charArray[pIndexC1];
                charArray[pIndexC1] = charArray[pIndexC2];
                charArray[pIndexC2] = temp;
                foreach (char t in charArray)
                {
                    returnValue += t.ToString();
                }
            }
            return returnValue;
        }
        private void BoldCommandExecute(object pObj)
        {
            try
            {
                if (string.IsNullOrEmpty(Message))
                {
                    return;
                }
                string value = "";
                string original = this.Message;
                // Existing markers are stripped first so that bolding twice does not double them.
                original = original.Replace("~", "");
                // When the marked text already fills the width and ends in a lone character after
                // a space, that character is moved before the space. For example, "AB C" becomes
                // "ABC ".
                if (this.Message.Length >= this.MaxWidth)
                {
                    int lastIndex = original.Length - 1;
                    int lastIndex2 = original.Length - 2;
                    char lastChar = original[lastIndex];
                    char lastButTwoChar = original[lastIndex2];

                    if (lastChar != ' ' && lastButTwoChar == ' ')
                    {
                        original = SwitchChars(original, lastIndex, lastIndex2);
                    }
                }

                // Builds the result one character at a time and stops, before appending, once
                // value length plus one reaches MaxWidth. For example, "AB C" with MaxWidth 5
                // gives "~A", then "~A~B", then stops at the space because 4 + 1 >= 5.
                foreach (char letter in original)
                {
                    string addValue = "";
                    if (letter != '~' && !char.IsWhiteSpace(letter))
                    {
                        addValue += "~";
                    }
                    addValue += letter.ToString();
                    if ((value.Length + 1) >= this.MaxWidth)
                    {
                        //no more chars allowed
                        break;
                    }

                    value += addValue;
                }
                this.Message = value;
            }
            catch (Exception e)
            {
                Log.Warn(e);
            }
        }

        private bool BoldCommandCanExecute(object pObj)
        {
            return true;
        }

        /// <summary>
        /// Enabled only when there is text and room to pad it, meaning it is shorter than MaxWidth.
        /// </summary>
        private bool AlignRightCommandCanExecute(object pObj)
        {
            if (!string.IsNullOrEmpty(this.Message) && this.Message.Length < this.MaxWidth)
            {
                return true;
            }
            return false;
        }

        private void AlignRightCommandExecute(object pObj)
        {
            this.Message = ConvertHelper.RightAlignString(this.Message, this.MaxWidth);
        }

        public RelayCommand AlignRightCommand { get; set; }

        private void AlignLeftCommandExecute(object pObj)
        {
            this.Message = ConvertHelper.LeftAlignString(this.Message, this.MaxWidth);
        }

        /// <summary>
        /// Enabled only when the text starts with a space, the case where left alignment can change
        /// it.
        /// </summary>
        private bool AlignLeftCommandCanExecute(object pObj)
        {
            if (!string.IsNullOrEmpty(this.Message) && this.Message[0] == ' ')
            {
                return true;
            }
            return false;
        }

        public RelayCommand AlignLeftCommand { get; set; }

        private void CenterCommandExecute(object pObj)
        {
            this.Message = ConvertHelper.CenterString(this.Message, this.MaxWidth);
        }

        /// <summary>
        /// A width of 0 disables centering, as does text that ConvertHelper already reports as
        /// centered.
        /// </summary>
        private bool CenterCommandCanExecute(object pObj)
        {
            if (this.MaxWidth == 0)
            {
                return false;
            }
            if (ConvertHelper.StringIsCentered(this.Message, this.MaxWidth))
            {
                return false;
            }
            return true;
        }

        public RelayCommand CenterCommand { get; set; }

        public int MaxWidth
        {
            get { return mMaxWidth; }
            set
            {
                mMaxWidth = value;
                OnPropertyChanged(new PropertyChangedEventArgs("MaxWidth"));
            }
        }

        public int MessageNumber
        {
            get { return mMessageNumber; }
            set
            {
                mMessageNumber = value;
                OnPropertyChanged(new PropertyChangedEventArgs("MessageNumber"));
            }
        }

        public string Message
        {
            get { return mMessage; }
            set
            {
                mMessage = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Message"));
            }
        }
    }
}
