// Stand-in for the Soomla store and the market billing behind it. It does not reach the real store
// or any market: the balances that play earns are kept in PlayerPrefs; what a paid purchase gives
// (owned products, and the currency of a consumable product) is kept in memory for the run only, so
// that nothing read from PlayerPrefs can own a product or give it, and no balance read is below
// zero. Every market purchase is answered unpaid (cancelled) unless a test itself calls
// StoreBilling.answerPaidForTests(true).
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Soomla.Store
{
    public class VirtualCurrency
    {
        public string ItemId;
        public VirtualCurrency(string itemId) { ItemId = itemId; }
    }

    /// <summary>A product bought with real money: gives Amount of CurrencyItemId or, when NonConsumable, owns ProductId.</summary>
    public class MarketProduct
    {
        public string ItemId;
        public string ProductId;
        public string CurrencyItemId;
        public int Amount;
        public bool NonConsumable;

        public MarketProduct(string itemId, string productId, string currencyItemId, int amount, bool nonConsumable)
        {
            ItemId = itemId; ProductId = productId; CurrencyItemId = currencyItemId; Amount = amount; NonConsumable = nonConsumable;
        }
    }

    public interface IStoreAssets
    {
        VirtualCurrency[] GetCurrencies();
        MarketProduct[] GetMarketProducts();
    }

    public static class StoreEvents
    {
        public static event Action OnSoomlaStoreInitialized;
        /// <summary>currencyItemId, balance, amountAdded</summary>
        public static event Action<string, int, int> OnCurrencyBalanceChanged;
        /// <summary>itemId, raised when the purchase was paid</summary>
        public static event Action<string> OnMarketPurchase;
        public static event Action<string> OnMarketPurchaseCancelled;
        public static event Action<string> OnUnexpectedStoreError;

        internal static void Initialized() { if (OnSoomlaStoreInitialized != null) OnSoomlaStoreInitialized(); }
        internal static void BalanceChanged(string id, int balance, int added) { if (OnCurrencyBalanceChanged != null) OnCurrencyBalanceChanged(id, balance, added); }
        internal static void Purchased(string id) { if (OnMarketPurchase != null) OnMarketPurchase(id); }
        internal static void Cancelled(string id) { if (OnMarketPurchaseCancelled != null) OnMarketPurchaseCancelled(id); }
        internal static void UnexpectedError(string message) { if (OnUnexpectedStoreError != null) OnUnexpectedStoreError(message); }
    }

    public static class SoomlaStore
    {
        internal static IStoreAssets assets;

        internal static bool Initialized { get; private set; }

        /// <summary>Answers on a later frame with StoreEvents.OnSoomlaStoreInitialized.</summary>
        public static void Initialize(IStoreAssets storeAssets)
        {
            assets = storeAssets;
            EngineHost.post(() =>
            {
                Initialized = true;
                Console.WriteLine("[Store] initialized: " + storeAssets.GetCurrencies().Length + " currencies, "
                    + storeAssets.GetMarketProducts().Length + " market products");
                StoreEvents.Initialized();
            });
        }
    }

    /// <summary>The market's answer to a purchase.</summary>
    public static class StoreBilling
    {
        static bool paid;

        /// <summary>
        /// FOR TESTS ONLY: only a test's own call may use this; nothing in the game or the host calls it.
        /// Makes the market answer purchases made from now on as paid (true) or unpaid (false, the default).
        /// </summary>
        public static void answerPaidForTests(bool answerPaid) { paid = answerPaid; }

        internal static bool Paid { get { return paid; } }
    }

    public static class StoreInventory
    {
        const string balancePrefix = "soomla.balance.";
        static readonly HashSet<string> owned = new HashSet<string>();
        static readonly Dictionary<string, int> boughtBalances = new Dictionary<string, int>();

        static void RequireInitialized(string itemId)
        {
            if (!SoomlaStore.Initialized)
                throw new ArgumentOutOfRangeException("itemId", itemId, "The store has not been initialized yet.");
        }

        public static int GetItemBalance(string itemId)
        {
            RequireInitialized(itemId);
            return Balance(itemId);
        }

        // A currency that a market product gives is bought, never read from PlayerPrefs.
        static bool IsBought(string currencyItemId)
        {
            foreach (MarketProduct p in SoomlaStore.assets.GetMarketProducts())
                if (p.CurrencyItemId == currencyItemId) return true;
            return false;
        }

        static int Balance(string itemId)
        {
            // The store keeps no balance below zero, so a counter read back (undos spent) gives nothing.
            if (!IsBought(itemId)) return Math.Max(0, PlayerPrefs.GetInt(balancePrefix + itemId, 0));
            return boughtBalances.TryGetValue(itemId, out int balance) ? balance : 0;
        }

        public static void GiveItem(string itemId, int amount)
        {
            RequireInitialized(itemId);
            SetBalance(itemId, Balance(itemId) + amount, amount, "give " + amount);
        }

        public static bool NonConsumableItemExists(string productId)
        {
            RequireInitialized(productId);
            return owned.Contains(productId);
        }

        /// <summary>Buys a market product: the market answers on a later frame (unpaid unless a test said otherwise).</summary>
        public static void BuyItem(string itemId)
        {
            MarketProduct product = null;
            if (SoomlaStore.assets != null)
                foreach (MarketProduct p in SoomlaStore.assets.GetMarketProducts())
                    if (p.ItemId == itemId) product = p;
            if (product == null)
            {
                Debug.LogError("StoreInventory.BuyItem: no market product " + itemId);
                StoreEvents.UnexpectedError("no market product " + itemId);
                return;
            }
            bool paid = StoreBilling.Paid;
            Console.WriteLine("[Billing] buy " + itemId + " (" + product.ProductId + ")");
            EngineHost.post(() =>
            {
                if (!paid)
                {
                    Console.WriteLine("[Billing] " + itemId + ": cancelled, not paid");
                    StoreEvents.Cancelled(itemId);
                    return;
                }
                if (product.NonConsumable)
                {
                    owned.Add(product.ProductId);
                    Console.WriteLine("[Billing] " + itemId + ": paid; owns " + product.ProductId);
                }
                else
                {
                    Console.WriteLine("[Billing] " + itemId + ": paid; gives " + product.Amount + " " + product.CurrencyItemId);
                    SetBalance(product.CurrencyItemId, Balance(product.CurrencyItemId) + product.Amount, product.Amount, "purchase +" + product.Amount);
                }
                StoreEvents.Purchased(itemId);
            });
        }

        static void SetBalance(string itemId, int balance, int added, string what)
        {
            if (IsBought(itemId)) boughtBalances[itemId] = balance;
            else
            {
                PlayerPrefs.SetInt(balancePrefix + itemId, balance);
                PlayerPrefs.Save();
            }
            Console.WriteLine("[Store] " + itemId + " " + what + ": balance " + balance);
            StoreEvents.BalanceChanged(itemId, balance, added);
        }
    }
}
