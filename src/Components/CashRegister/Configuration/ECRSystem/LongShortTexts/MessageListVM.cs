/*
 * Holds the lines of a multi-line text as MessageVM items, numbered from 1 in input order. It
 * offers commands that apply one alignment to every line at once. ToStringList returns the current
 * texts in the same order.
 */
using System.Collections.Generic;
using MDMS_GUI.ViewModel.Common;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.LongShortTexts
{
    public class MessageListVM : List<MessageVM>
    {
        public MessageListVM() : base()
        {
            InitCommands();
        }

        /// <summary>
        /// A null list gives an empty list whose commands are still set. For example, lines
        /// ["A","B"] become items numbered 1 and 2, each limited to pMaxWidthPerLine, which is 0
        /// when omitted.
        /// </summary>
        public MessageListVM(List<string> pLines, int pMaxWidthPerLine = 0) : this()
        {
            if (pLines == null)
            {
                return;
            }
            for (int i = 0; i < pLines.Count; i++)
            {
                int lineNumber = i + 1;
                string line = pLines[i];
                this.Add(new MessageVM(line, lineNumber, pMaxWidthPerLine));
            }
        }

        /// <summary>
        /// Runs from every constructor, so the three commands are set before any line is added.
        /// </summary>
        private void InitCommands()
        {
            this.AllCenterCommand = new RelayCommand(AllCenterExecute, AllCenterCanExecute);
            AllLeftCommand = new RelayCommand(AllLeftExecute, AllLeftCanExecute);
            AllRightCommand = new RelayCommand(AllRightExecute, AllRightCanExecute);
        }

        public RelayCommand AllLeftCommand { get; set; }
        public RelayCommand AllRightCommand { get; set; }
        public RelayCommand AllCenterCommand { get; set; }

        /// <summary>
        /// Forwards to each item's own command with a throwaway parameter, so each line is aligned
        /// against its own MaxWidth.
        /// </summary>
        private void AllRightExecute(object pObj)
        {
            foreach (MessageVM vm in this)
            {
                vm.AlignRightCommand.Execute(new object());
            }
        }

        
        private bool AllRightCanExecute(object pObj)
        {
            return true;
        }

        private void AllLeftExecute(object pObj)
        {
            foreach (MessageVM vm in this)
            {
                vm.AlignLeftCommand.Execute(new object());
            }
        }

        
        private bool AllLeftCanExecute(object pObj)
        {
            return true;
        }

        private void AllCenterExecute(object pObj)
        {
            foreach (MessageVM vm in this)
            {
                vm.CenterCommand.Execute(new object());
            }
        }

        private bool AllCenterCanExecute(object pObj)
        {
            return true;
        }

        /// <summary>
        /// Returns the messages as edited. These may differ from the input, because MessageVM trims
        /// trailing white space when it loads a line.
        /// </summary>
        public List<string> ToStringList()
        {
            List<string> returnValue = new List<string>();
            foreach (MessageVM vm in this)
            {
                returnValue.Add(vm.Message);
            }
            return returnValue;
        }
    }
}
