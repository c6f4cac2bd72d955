/*
 * Two tax-fee counters: TAXFEE_COUNT starts at 0 and TAXFEE_LIMITED_COUNT at 10.
 */
using UnityEngine;

namespace MiningVillage
{
    public class ConstantTaxFeeOfSubMarket
    {
        public static int TAXFEE_COUNT = 0;
        public static int TAXFEE_LIMITED_COUNT = 10;

    }//class
}//namespace
