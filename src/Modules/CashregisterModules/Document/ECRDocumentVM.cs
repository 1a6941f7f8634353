/*
 * Presents one register document in a list. SetValues copies the description, picks a German
 * caption by document type, and reads the file name and last access date from the path.
 * OpenDocumentCommand opens the file with the program the shell associates with it. The command is
 * enabled only while a path is set and the file exists. ToDataTransferObject returns the stored
 * DTO.
 */
using GUI_Common_Journal.Common;
using MDMS_Common.DTO.Cashregister.Documents;
using MDMS_GUI.ViewModel.Common;
using System;
using System.Diagnostics;
using System.IO;

namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.Document
{
    public class ECRDocumentVM : ABaseVM, GUI_Common_Journal.Common.IConvertableViewModel<ECRDocumentDTO>
    {
        public ECRDocumentVM(ECRDocumentDTO pDoc)
        {
            SetValues(pDoc);
        }

        private string mDescription;
        public string Description
        {
            get
            {
                return mDescription;
            }
            set
            {
                mDescription = value;
                ThrowPropertyChangedEvent("Description");
            }
        }

        private string mName;
        public string Name
        {
            get
            {
                return mName;
            }
            set
            {
                mName = value;
                ThrowPropertyChangedEvent("Name");
            }
        }

        private RelayCommand mOpenDocumentCommand;

        public RelayCommand OpenDocumentCommand
        {
            get
            {
                if (mOpenDocumentCommand == null)
                {
                    mOpenDocumentCommand = new RelayCommand(OpenDocumentCommandExecute, OpenDocumentCommandCanExecute);
                }
                return mOpenDocumentCommand;
            }
        }

        private void OpenDocumentCommandExecute(object pObj)
        {
            // Without a path the command does nothing.
            if (Model != null && !string.IsNullOrEmpty(Model.Path))
            {
                // UseShellExecute lets the shell open the file with its associated program instead
                // of starting it as an executable. FullName resolves a relative path against the
                // current directory.
                Process.Start(new ProcessStartInfo(new FileInfo(Model.Path).FullName) { UseShellExecute = true });
            }
        }

        private bool OpenDocumentCommandCanExecute(object pObj)
        {
            // Existence is checked on every evaluation, so a file removed after loading disables
            // the command.
            return Model != null && !string.IsNullOrEmpty(Model.Path) && new FileInfo(Model.Path).Exists;
        }

        private string mDateAsString;
        public string DateAsString
        {
            get
            {
                return mDateAsString;
            }
            set
            {
                mDateAsString = value;
                ThrowPropertyChangedEvent("DateAsString");
            }
        }
        private string mCaption;
        public string Caption
        {
            get
            {
                return mCaption;
            }
            set
            {
                mCaption = value;
                ThrowPropertyChangedEvent("Caption");
            }
        }

        public ECRDocumentDTO Model
        {
            get;
            set;
        }

        public void SetValues(ECRDocumentDTO pModel)
        {
            // A null DTO is replaced by an empty one, so Model is never null after this method and
            // the reads below do not fail.
            if (pModel == null)
            {
                pModel = new ECRDocumentDTO();
            }
            Model = pModel;
            Description = pModel.Description;
            // Throws for a document type outside the five listed in GetCaptionByDocumentType.
            Caption = GetCaptionByDocumentType(pModel.ECRDocumentType);
            // Without a path, Name and DateAsString keep their previous values, which are null on
            // a new instance.
            if (!string.IsNullOrEmpty(pModel.Path))
            {
                FileInfo lInfo = new FileInfo(pModel.Path);
                Name = lInfo.Name;
                // Uses the last access time, not the modification time, as a short date in the
                // current culture; the file's existence is not checked here.
                DateAsString = lInfo.LastAccessTime.ToShortDateString();
            }
        }

        public ECRDocumentDTO ToDataTransferObject()
        {
            return Model;
        }

        private static string GetCaptionByDocumentType(ECRDocumentType pECRDocumentType)
        {
            switch (pECRDocumentType)
            {
                case ECRDocumentType.UserManual:
                    return "Bedienungs-Anleitung";
                case ECRDocumentType.ProgrammingManual:
                    return "Programmier-Anleitung";
                case ECRDocumentType.NotesAndRecommendations:
                    return "Hinweise und Empfehlungen";
                case ECRDocumentType.Various:
                    return "Verschiedenes";
                case ECRDocumentType.Manual:
                    return "Verfahrensdokumentation";
                default:
                    // Any other document type has no caption and is rejected.
                    throw new ArgumentOutOfRangeException("pECRDocumentType", pECRDocumentType, null);
            }
        }
    }
}
