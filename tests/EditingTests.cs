/*
 * Types into grid cells through FormTest.Type and checks the text each cell keeps and the caption
 * of any warning. The first two tests run after connecting to a 24 frame device; the last runs
 * with no format known.
 */
using NUnit.Framework;

namespace ES_748.Tests
{
    // Editing the events in the grid: the checks of dgv1_CellValueChanged.
    [TestFixture]
    public class EditingTests : FormTest
    {
        [Test]
        public void ATimeIsPaddedKeptOrResetToStarAfterAWarning()
        {
            StartOnStandIn(true);
            Connect(); // 24 frame

            Assert.IsNull(Type(1, 0, "5"));
            Assert.AreEqual("05", Cell(1, 0));
            Assert.IsNull(Type(1, 1, "23"));
            Assert.AreEqual("23", Cell(1, 1));
            Assert.IsNull(Type(1, 1, "*"));
            Assert.AreEqual("*", Cell(1, 1));
            // Hours end at 23, so 24 is refused and the cell goes back to the star for not set.
            Assert.AreEqual("Invalid Input", Type(1, 2, "24"));
            Assert.AreEqual("*", Cell(1, 2));
            Assert.AreEqual("Invalid Input", Type(4, 2, "24")); // frames of 24 frame code end at 23
            Assert.AreEqual("*", Cell(4, 2));
        }

        [Test]
        public void AnOutputIsPaddedKeptOrResetToZeroAfterAWarning()
        {
            StartOnStandIn(true);
            Connect();

            Assert.IsNull(Type(5, 0, "7"));
            Assert.AreEqual("07", Cell(5, 0));
            Assert.IsNull(Type(5, 1, "99"));
            Assert.AreEqual("99", Cell(5, 1));
            Assert.AreEqual("Invalid Input", Type(5, 2, "100"));
            Assert.AreEqual("00", Cell(5, 2));
        }

        [Test]
        public void BeforeAnIdCodeOnlyTheOutputMayChange()
        {
            Start();

            // Start opens no port, so with no ID code the time cells refuse input while the output
            // cell still accepts it.
            Assert.AreEqual("Invalid Input", Type(1, 0, "5"));
            Assert.AreEqual("*", Cell(1, 0));
            Assert.IsNull(Type(5, 0, "42"));
            Assert.AreEqual("42", Cell(5, 0));
        }
    }
}
