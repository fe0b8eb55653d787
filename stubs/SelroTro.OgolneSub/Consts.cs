// Stand-in for SelroTro.Ogolne.Consts: the print kinds of a partner's documents.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SelroTro.Ogolne.Consts
{
    public enum DocumentPrintKind
    {
        DocumentProformaInvoice
    }

    /// <summary>The print kinds offered for a pro-forma invoice.</summary>
    public static class DocumentPrintKindProforma
    {
        /// <summary>Each kind with its name as the shown text.</summary>
        public static Dictionary<DocumentPrintKind, string> GetDictionary()
        {
            return Enum.GetValues(typeof(DocumentPrintKind)).Cast<DocumentPrintKind>().ToDictionary(k => k, k => k.ToString());
        }
    }
}
