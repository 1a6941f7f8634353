/*
 * View model for sending feedback by e-mail. It holds a feedback form, a bindable list of cash
 * registers and a send command. The command can run only when the form has a message and the
 * customer's address passes validation. Executing it turns the form into a DTO and passes it to a
 * BackgroundWorker, whose DoWork hands it to the data facade off the UI thread. The worker is
 * created before the command, so SendCommandExecute always finds a worker to check.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using MDMS_Common.DTO.Feedback;
using MDMS_GUI.DataAccess;
using MDMS_GUI.LanguageManager;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.CashRegister;
using MDMS_GUI.ViewModel.Components.DataValidation;
using MDMS_GUI.ViewModel.Components.InternetConnectionChecker;
using FeedbackInformationVM = MDMS_GUI.ViewModel.Modules.PlatformModules.Support.Mail.FeedbackInfo.FeedbackInformationVM;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.Support.Mail
{
    /// <summary>
    /// Registers and form state live here; the DTO that is sent is built fresh from the form on
    /// each send.
    /// </summary>
    public class MailSupportVM : ABaseVM
    {
        #region Fields
        private RelayCommand mSendCommand;
        private InternetConnectionCheckerVM mInternetConnectionChecker;
        private CashRegisterVM mSelectedCashregister;
        private ObservableCollection<CashRegisterVM> mAvailableCashregister;
        FeedbackInformationVM mFeedbackInformation;
        #endregion

        #region Con-Decon-structor
        /// <summary>
        /// The registers are also copied into the bindable AvailableCashregister. The form, the
        /// send command and its worker are ready once construction finishes.
        /// </summary>
        public MailSupportVM(IEnumerable<CashRegisterVM> pAvailableRegister)
        {
            // The original sequence is kept privately. ObservableCollection copies the items at
            // this point, so later changes to the source do not reach the bound list. A null
            // argument makes that constructor throw.
            AvailableRegister = pAvailableRegister;
            AvailableCashregister = new ObservableCollection<CashRegisterVM>(pAvailableRegister);
            FeedbackInformation = new FeedbackInformationVM();
            InitBackgroundworker();
            InitCommands();
        }
        #endregion

        #region Properties
        private IEnumerable<CashRegisterVM> AvailableRegister { get; set; }
        #endregion

        private void InitBackgroundworker()
        {
            SendWorker = new BackgroundWorker();
            SendWorker.DoWork += SendDoWork;
            SendWorker.RunWorkerCompleted += SendDoWorkCompleted;
        }

        /// <summary>
        /// Runs on a worker thread. Any argument that is not a FeedbackInformationDTO ends the work
        /// without sending.
        /// </summary>
        private void SendDoWork(object pSender, DoWorkEventArgs pE)
        {
            FeedbackInformationDTO dto = pE.Argument as FeedbackInformationDTO;

            if (dto == null)
            {
                return;
            }

            // An exception thrown here is caught by BackgroundWorker and passed to the completion
            // handler in pE.Error.
            DataFacade.Instance.SendFeedBack(dto);

        }

        private void SendDoWorkCompleted(object pSender, RunWorkerCompletedEventArgs pE)
        {
        }

        private BackgroundWorker SendWorker { get; set; }
        private void InitCommands()
        {
            SendCommand = new RelayCommand(SendCommandExecute, SendCommandCanExecute);
        }

        /// <summary>
        /// The medium is forced to e-mail after conversion. A click while a previous send is
        /// still running is ignored before the form is copied into the DTO that send reads.
        /// </summary>
        private void SendCommandExecute(object pObj)
        {
            // RunWorkerAsync throws InvalidOperationException while the worker is busy, so this
            // check keeps a second click from throwing.
            if (SendWorker.IsBusy)
            {
                return;
            }

            FeedbackInformationDTO dto = FeedbackInformation.ToDataTransferObject();
            dto.FeedbackMedium = MDMS_Common.Enum.SoftwareSwitches.FeedbackMedium.EMail;
            
            // The DTO travels as the worker argument, so SendDoWork gets the snapshot taken at
            // click time.
            SendWorker.RunWorkerAsync(dto);
        }

        private bool SendCommandCanExecute(object pObj)
        {
            if(string.IsNullOrEmpty(FeedbackInformation.Message))
            {
                return false;
            }

            // Reads the nested customer form's validation state, which its EMailAdress setter
            // refreshes on every change.
            if (!FeedbackInformation.CustomerInformation.EmailValidation.IsDataValid)
            {
                return false;
            }

            return true;
        }

        #region Properties
        /// <summary>
        /// Set once by InitCommands during construction.
        /// </summary>
        public RelayCommand SendCommand
        {
            get
            {
                return mSendCommand;
            }
            set
            {
                mSendCommand = value;
                OnPropertyChanged(new PropertyChangedEventArgs("SendCommand"));
            }
        }

        public InternetConnectionCheckerVM InternetConnectionChecker
        {
            get
            {
                return mInternetConnectionChecker;
            }
            set
            {
                mInternetConnectionChecker = value;
                ThrowPropertyChangedEvent("InternetConnectionChecker");
            }
        }

        public CashRegisterVM SelectedCashregister
        {
            get
            {
                return mSelectedCashregister;
            }
            set
            {
                mSelectedCashregister = value;
                OnPropertyChanged(new PropertyChangedEventArgs("SelectedCashregister"));
            }
        }


        public ObservableCollection<CashRegisterVM> AvailableCashregister
        {
            get
            {
                return mAvailableCashregister;
            }
            set
            {
                mAvailableCashregister = value;
                OnPropertyChanged(new PropertyChangedEventArgs("AvailableCashregister"));
            }
        }

        public FeedbackInformationVM FeedbackInformation
        {
            get
            {
                return mFeedbackInformation;
            }
            set
            {
                mFeedbackInformation = value;
                OnPropertyChanged(new PropertyChangedEventArgs("FeedbackInformation"));
            }
        }
        #endregion
    }
}
