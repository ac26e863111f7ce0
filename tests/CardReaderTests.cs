/*
 * Tests that card reads and writes through Pub.OperateCard return the fields written and report
 * errors with fixed messages. The simulated card lives in CardFile: BlankCard gives a fresh blank
 * card, and deleting the file means no card is present. Do runs each action and returns the
 * message texts shown during it. The tests join the shared "App" collection, so a test must leave
 * the port, machine and card as it found them.
 */
using System.IO;
using System.Linq;
using Xunit;
using static Recharge.Tests.AppFixture;

namespace Recharge.Tests
{
    /// <summary>
    /// Pub.OperateCard 经 MachineJP 和读头模拟读写卡
    /// </summary>
    [Collection("App")]
    public class CardReaderTests
    {
        /// <summary>
        /// On success msg holds comma-separated card fields: 1 is the number, 2 the balance, 3 the
        /// monthly flag and, on monthly cards, 4 the stop date.
        /// </summary>
        private static string Read()
        {
            string msg = null;
            Assert.True(Pub.OperateCard.ReadCardDateAndMoney(out msg), msg);
            return msg;
        }

        [Fact]
        public void OpenedCard_ReadsBackNumberAndBalance()
        {
            Do(() =>
            {
                BlankCard();
                string msg;
                // Arguments are the number, the stop date as yyyyMMdd, the amount and the monthly
                // flag (0 here).
                Assert.True(Pub.OperateCard.WriteCardgl("300", "20271231", "75", 0, out msg), msg);
                string[] fields = Read().Split(',');
                Assert.Equal(new[] { "300", "75", "0" }, new[] { fields[1], fields[2], fields[3] });
                Assert.True(Pub.OperateCard.ReadCardPersonId(out msg));
                Assert.Equal("300", msg);
            });
        }

        [Fact]
        public void MonthlyWrite_ReadsAsMonthlyCardWithItsCount()
        {
            Do(() =>
            {
                BlankCard();
                string msg;
                Assert.True(Pub.OperateCard.WriteCardgl("301", "20271231", "40", 1, out msg), msg);
                string[] fields = Read().Split(',');
                // Skip(1) must match exactly four fields, so a monthly card reads back as five
                // fields, and its stop date 20271231 comes back as 2027-12-31.
                Assert.Equal(new[] { "301", "40", "1", "2027-12-31" }, fields.Skip(1));
            });
        }

        [Fact]
        public void NoCard_ReadFailsWithItsMessage()
        {
            Do(() =>
            {
                // No card file means no card in the reader, so both reads fail with their own
                // message text.
                File.Delete(CardFile);
                string msg;
                Assert.False(Pub.OperateCard.ReadCardDateAndMoney(out msg));
                Assert.Equal("读取【金额】错误！", msg);
                Assert.False(Pub.OperateCard.ReadCardPersonId(out msg));
                Assert.Equal("读卡错误", msg);
                // Putting a blank card back keeps later tests in the collection from starting
                // without a card.
                BlankCard();
            });
        }

        [Fact]
        public void UnopenablePort_UsbInitReturnsFalse()
        {
            MachineJP machine = Pub.MachineJp;
            // With MachineJp null and an unopenable port, UsbInit has to open COM9 itself and
            // fail.
            Pub.MachineJp = null;
            Pub.SerialPort = "COM9";
            bool opened = true;
            string error = null;
            var shown = Do(() => opened = Pub.OperateCard.UsbInit(out error));
            // Port and machine are restored before the asserts, so a failed assert cannot leave
            // the shared fixture pointed at COM9.
            Pub.SerialPort = "COM3";
            Pub.MachineJp = machine;
            Assert.False(opened);
            Assert.NotEmpty(error);
            // A failure shows exactly one message, and it carries the same error text that UsbInit
            // returns.
            Assert.Equal("提示:" + error, Assert.Single(shown));
        }

        [Fact]
        public void DeviceCommands_AreAnswered()
        {
            Do(() =>
            {
                Assert.True(Pub.OperateCard.WriteEquNum(300));
                // The device number written just before is read back as 300.
                Assert.Equal(300, Pub.OperateCard.GetShouChiJiEquNumber());
                Assert.True(Pub.OperateCard.WriteAddMoneyPassword(123456));
                Assert.True(Pub.OperateCard.WriteLessMoneyPassword());
                Assert.True(Pub.OperateCard.WriteConsumerblock());
                Assert.True(Pub.OperateCard.ChangePassword());
                Assert.True(Pub.OperateCard.ChangePasswordConfigCard());
                Assert.True(Pub.OperateCard.WriteXiaofeijiConfig(7, 123456));
                // These fixed byte replies come from the simulated reader and are compared
                // exactly.
                Assert.Equal(new byte[] { 0x55, 0x06, 0x0A, 0x0D }, Pub.OperateCard.GetShouChiJiData());
                Assert.Equal(new byte[] { 0x55, 0x41, 0x0A, 0x0D }, Pub.OperateCard.GetSDData());
                Pub.OperateCard.SetShouchijiDateTime();
                Pub.OperateCard.ClearSdData();
                Pub.OperateCard.ClearShouchijiData();
                Pub.OperateCard.CloseEqu();
                // After the clear and close commands, the device number written at the start still
                // reads back as 300.
                Assert.Equal(300, Pub.OperateCard.GetShouChiJiEquNumber());
            });
        }
    }
}
