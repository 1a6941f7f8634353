using System;
using System.Collections.Generic;
using GUI_Common_Journal.Common.ListViewModel;
using MDMS_Common.DTO.Cashregister.Documents;

namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.Document
{
    /// <summary>
    /// The documents of a register, one ECRDocumentVM each. A document of a type without caption is left
    /// out (and logged), so the others are still listed.
    /// </summary>
    public class ECRDocumentListVM : ListVM<ECRDocumentVM>
    {
        public ECRDocumentListVM(IEnumerable<ECRDocumentDTO> pDocuments)
        {
            if (pDocuments == null)
            {
                return;
            }
            foreach (ECRDocumentDTO lDocument in pDocuments)
            {
                try
                {
                    Add(new ECRDocumentVM(lDocument));
                }
                catch (ArgumentOutOfRangeException ex)
                {
                    Log.Warn("Dokument ohne bekannten Typ übergangen: " + (lDocument != null ? lDocument.Path : ""), ex);
                }
            }
        }
    }
}
