/*
 * Holds one process-wide price view mode and notifies named callbacks whenever it is set.
 */
using System;
using System.Collections.Generic;

namespace PriviTra.Common
{
    public class PriceViewModel
    {
        static public ePriceViewModel PriceModel
        {
            get { return modelType; }
        }
        static private ePriceViewModel modelType = ePriceViewModel.SharePrice;
        static private Dictionary<string, Action<ePriceViewModel>> priceModelChange = new Dictionary<string, Action<ePriceViewModel>>();
        static PriceViewModel()
        {
            // Field initializers run before this body, so the dictionary exists and is still
            // empty. The mode ends as Customer, replacing the SharePrice initializer, and no
            // callback fires.
            SetPriceViewModel(ePriceViewModel.Customer);
        }

        public static void AddPriceModelChangeAction(string name, Action<ePriceViewModel> action)
        {
            // Re-registering a name replaces its callback. Registering does not call it, so read
            // PriceModel for the current mode.
            if (priceModelChange.ContainsKey(name))
            {
                priceModelChange[name] = action;
            }
            else
            {
                priceModelChange.Add(name, action);
            }
        }
        public static void SetPriceViewModel(ePriceViewModel eprice)
        {
            modelType = eprice;
            // Every callback runs on every set, even when the mode is unchanged.
            foreach (Action<ePriceViewModel> action in priceModelChange.Values)
            {
                action(modelType);
            }
        }
        public static void RemovePriceModelChangeAction(string actionID)
        {
            priceModelChange.Remove(actionID);
        }
    }

}
