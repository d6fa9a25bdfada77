/*
 * Unit tests that build a ReverseCalc for a trigger type and amount, feed it order reports, and
 * check the open, close and reverse amounts it derives, along with which order ids it recognises
 * as profit responses, also after a JSON round trip.
 */
using IUVTrader.Common;
using Newtonsoft.Json;
using SELLAFEN.GridTrade;
using Xunit;

namespace GridTrade.Tests
{
    public class ReverseCalcTests
    {
        private static ReverseCalc Calc(TriggersType type, double reverseAmount)
        {
            var calc = new ReverseCalc();
            calc.SetTriggerType(type, reverseAmount);
            return calc;
        }

        private static QueryResponse Response(string no, EntrustBS bs, int entrust, int business, int withdraw = 0)
        {
            return new QueryResponse
            {
                EntrustNo = no, EntrustBS = bs,
                EntrustAmount = entrust, BusinessAmount = business, WithdrawAmount = withdraw
            };
        }

        [Fact]
        public void HighOpensWithSellsAndClosesWithBuys()
        {
            var calc = Calc(TriggersType.High, 1000);
            calc.UpdateResponse(Response("1", EntrustBS.Sell, 500, 300));
            calc.UpdateResponse(Response("2", EntrustBS.Buy, 100, 100));

            // The 600 fits the 1000 less the 300 sold and the 200 still working on the sell, plus
            // the 100 bought; the 200 to close is the 300 sold less the 100 bought.
            Assert.Equal(600, calc.GetOrderAmount(true));
            Assert.Equal(200, calc.GetOrderAmount(false));
            Assert.Equal(200, calc.GetReverseAmount());
        }

        [Fact]
        public void LowOpensWithBuysAndInitSendsAllToClose()
        {
            var low = Calc(TriggersType.Low, 1000);
            low.UpdateResponse(Response("1", EntrustBS.Buy, 400, 400));
            low.UpdateResponse(Response("2", EntrustBS.Sell, 100, 0));
            Assert.Equal(600, low.GetOrderAmount(true));
            Assert.Equal(300, low.GetOrderAmount(false));

            var init = Calc(TriggersType.Init, 1000);
            init.UpdateResponse(Response("1", EntrustBS.Sell, 300, 300));
            init.UpdateResponse(Response("2", EntrustBS.Buy, 200, 200));
            // The numbers fit both fills counting on the closing side: 1000 plus the 500 filled
            // gives 1500 to open, and the reverse is -500.
            Assert.Equal(1500, init.GetOrderAmount(true));
            Assert.Equal(-500, init.GetReverseAmount());
        }

        [Fact]
        public void NewestResponseOfAnOrderCounts()
        {
            var calc = Calc(TriggersType.High, 1000);
            calc.UpdateResponse(Response("1", EntrustBS.Sell, 500, 100));
            calc.UpdateResponse(Response("1", EntrustBS.Sell, 500, 300));
            Assert.Equal(300, calc.GetReverseAmount());
            Assert.Equal(500, calc.GetOrderAmount(true));

            // 200 withdrawn of the 200 left: nothing works on the market any more.
            calc.UpdateResponse(Response("1", EntrustBS.Sell, 500, 300, 200));
            // With nothing working any more, the 200 withdrawn no longer hold back the open
            // amount, so 1000 less the 300 filled gives 700.
            Assert.Equal(700, calc.GetOrderAmount(true));
        }

        [Fact]
        public void CloseAmountIsClampedAtZero()
        {
            var calc = Calc(TriggersType.High, 1000);
            calc.UpdateResponse(Response("1", EntrustBS.Sell, 100, 100));
            calc.UpdateResponse(Response("2", EntrustBS.Buy, 300, 0));
            // 100 sold less 300 bought and still working would be -200, yet the expected result is
            // 0.
            Assert.Equal(0, calc.GetOrderAmount(false));
        }

        [Fact]
        public void ProfitResponsesAreRecognisedUntilTheTriggerIsSetAgain()
        {
            var calc = Calc(TriggersType.High, 1000);
            calc.AddResponse("7");
            Assert.True(calc.IsReverseResponse("7"));
            Assert.False(calc.IsReverseResponse("8"));

            calc.SetTriggerType(TriggersType.Low, 500);
            // Setting the trigger again drops the profit order ids added before it.
            Assert.False(calc.IsReverseResponse("7"));
        }

        [Fact]
        public void ProfitResponsesSurviveJson()
        {
            var calc = Calc(TriggersType.High, 1000);
            calc.AddResponse("7");
            // A serialize and deserialize round trip with Json.NET must keep the ids added through
            // AddResponse.
            var copy = JsonConvert.DeserializeObject<ReverseCalc>(JsonConvert.SerializeObject(calc));
            Assert.True(copy.IsReverseResponse("7"));
            Assert.False(copy.IsReverseResponse("8"));
        }
    }
}
