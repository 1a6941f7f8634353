using System.Collections.Generic;

namespace MDMS_Common.DTO.Configuration.Plu
{
    /// <summary>
    /// The articles of a configuration; each PluID is held once.
    /// </summary>
    public class PluList : List<PluDTO>
    {
        /// <summary>
        /// Keeps the article: an instance already in the list stays, an article with the ID of a
        /// listed one replaces it, any other is added.
        /// </summary>
        public void AddOrRefresh(PluDTO pPlu)
        {
            if (pPlu == null || Contains(pPlu))
            {
                return;
            }
            int lIndex = FindIndex(p => p != null && p.PluID == pPlu.PluID);
            if (lIndex >= 0)
            {
                this[lIndex] = pPlu;
            }
            else
            {
                Add(pPlu);
            }
        }

        /// <summary>Orders the articles by ascending PluID.</summary>
        public void SortByID()
        {
            Sort((a, b) => (a == null ? 0 : a.PluID).CompareTo(b == null ? 0 : b.PluID));
        }
    }
}
