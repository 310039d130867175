/*
 * Unity asset that holds an editable list of special offer entries.
 */
using Priravex.BSM;
using System.Collections.Generic;
using UnityEngine;

namespace Priravex.BSM {
    public class SpecialOffersContiguratorSO : ScriptableObject {
        public List<SpecialOfferData> specialOffer;
    }
}
