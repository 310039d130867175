/*
 * Product data for packs. Its clone is the base one, and getItemIds returns pack ids from the
 * editor helper instead of product ids.
 */
using System;
using UnityEngine;
using Priravex;
using Priravex.QUASALOR;
using Priravex.BSM.Editor;

namespace Priravex.BSM
{
    [Serializable]
    public class ProductPackData : ProductData
    {
        public ProductPackData() : base()
        {
        }
        public override object Clone()
        {
            var productPackData = (ProductPackData)base.Clone();

            return productPackData;
        }

        public override string[] getItemIds()
        {
            return EditorHelper.getProductPackIds();
        }
    }
}
