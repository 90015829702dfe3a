using System.IO.Ports;
using System.Windows.Forms;
using NUnit.Framework;

namespace ES_748.Tests
{
    [TestFixture]
    public class StartTests : FormTest
    {
        [Test]
        public void StartShowsTheHundredEventsAndThePorts()
        {
            Start();

            DataGridView grid = Get<DataGridView>("dgv1");
            Assert.AreEqual(100, grid.Rows.Count);
            for (int row = 0; row < 100; row++)
                Assert.AreEqual((row + 1).ToString("D3"), grid[0, row].Value);
            CollectionAssert.AreEquivalent(SerialPort.GetPortNames(), Get<ComboBox>("cmbSerialPorts").Items);
        }
    }
}
