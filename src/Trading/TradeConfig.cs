/*
 * Holds six numeric trading settings: buy and sell amounts and a rotation number as long
 * properties, and buy, sell and rotation balances as doubles reached through Get/Set methods. Each
 * accessor only reads or writes its backing field, with no checks or conversion, so zero, negative
 * or any other value is stored exactly as given. Constructing an instance first calls
 * InitializationGate.Initialize, which also runs that type's static constructor if it has not yet
 * run.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Bootstrap;

namespace Trading
{
    internal class TradeConfig
    {
        /// <summary>
        /// The debugger attribute hides these backing fields from variable windows, so inspect
        /// values through the properties and Get methods instead.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long buyAmount;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long sellAmount;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double buyBalance;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double sellBalance;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double rotationBalance;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long rotationNumber;

        public long BuyAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return buyAmount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                buyAmount = value;
            }
        }

        public long SellAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return sellAmount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                sellAmount = value;
            }
        }

        /// <summary>
        /// The three balances use explicit Get/Set methods rather than properties, so data binding and
        /// property-based serializers will not see them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public double GetBuyBalance()
        {
            return buyBalance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public void SetBuyBalance(double value)
        {
            buyBalance = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public double GetSellBalance()
        {
            return sellBalance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public void SetSellBalance(double value)
        {
            sellBalance = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public double GetRotationBalance()
        {
            return rotationBalance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public void SetRotationBalance(double value)
        {
            rotationBalance = value;
        }

        /// <summary>
        /// The rotation number is kept apart from the rotation balance, so setting one never
        /// changes the other.
        /// </summary>
        public long RotationNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return rotationNumber;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                rotationNumber = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public TradeConfig()
        {
            // Until a setter is called, every field keeps its default of zero, so a fresh instance
            // reports zero amounts, balances and rotation number.
            InitializationGate.Initialize();
        }
    }
}
