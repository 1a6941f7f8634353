/*
 * A list of CashRegister with an empty constructor and one that copies the items of the given
 * sequence.
 */
using System.Collections.Generic;

namespace MDMS_Common.DTO.Cashregister
{
    /// <summary>
    /// A list of registers.
    /// </summary>
    public class CashregisterList : List<CashRegister>
    {
        public CashregisterList()
        {
        }

        public CashregisterList(IEnumerable<CashRegister> pCashRegisters) : base(pCashRegisters)
        {
        }
    }
}
