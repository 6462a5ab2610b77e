/*
 * Checks that the embedded element table loads into the static CData lists with the expected
 * header and 118 rows numbered in order. It also checks that confirming the settings form with a
 * period question shows the expected count of 注意 boxes and saves EPeriod and the upper bound. The
 * form test reuses the FormSetTests helpers to reset CData, open the form and dismiss message
 * boxes.
 */
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace ElementSymbolMemorizeAssistant.Tests
{
    public class ElementTableTests
    {
        /// <summary>
        /// Reads the embedded table into CData the way Program.Main does before it opens the
        /// main window (Main itself starts WPF, which Mono lacks).
        /// </summary>
        static void LoadTable()
        {
            var assembly = typeof(CData).Assembly;
            using (var reader = new StreamReader(assembly.GetManifestResourceStream("./Resource/元素記号一覧.csv"), Encoding.GetEncoding("UTF-8")))
            {
                // listData is static and shared by every test, so it is cleared first; otherwise a
                // second load would append another 118 rows and the count check would fail.
                CData.listData.Clear();
                // The first CSV line is the header and goes to strHead, so listData holds only
                // element rows.
                CData.strHead = reader.ReadLine().Split(',');
                // Peek returns -1 at end of stream, so the loop reads every remaining line.
                while (reader.Peek() > -1)
                {
                    // A plain Split(',') means a field holding a comma would shift the columns
                    // that follow.
                    CData.listData.Add(reader.ReadLine().Split(','));
                }
            }
        }

        [Fact]
        public void EmbeddedTableHoldsAllElementsInOrder()
        {
            LoadTable();

            Assert.Equal(new[] { "原子番号", "元素記号", "日本語名", "英語名", "周期", "族", "分類", "状態" }, CData.strHead);
            Assert.Equal(118, CData.listData.Count);
            for (int i = 0; i < CData.listData.Count; i++)
            {
                Assert.Equal(8, CData.listData[i].Length);
                // Row i must hold atomic number i + 1; for example, listData[25] starts with "26".
                Assert.Equal(i + 1, int.Parse(CData.listData[i][0]));
            }
            Assert.Equal(new[] { "1", "H", "水素", "Hydrogen", "1", "1", "非金属", "気体" }, CData.listData[0]);
            Assert.Equal(new[] { "26", "Fe", "鉄", "Iron", "4", "8", "遷移元素", "固体" }, CData.listData[25]);
            Assert.Equal(new[] { "80", "Hg", "水銀", "Mercury", "6", "12", "遷移元素", "液体" }, CData.listData[79]);
            Assert.Equal(new[] { "113", "Nh", "ニホニウム", "Nihonium", "7", "13", "金属", "不明" }, CData.listData[112]);
        }

        /// <summary>
        /// The full range (max 118) expects one 注意 box, and the third-period range (max 18) expects
        /// none.
        /// </summary>
        [Theory]
        [InlineData("rdbAllRange", 118, 1)]
        [InlineData("rdbThirdPeriod", 18, 0)]
        public void PeriodQuestionWarnsOnceOfClashesInRange(string rangeButton, int max, int warnings)
        {
            FormSetTests.ResetData();
            // ResetData clears listData, so the table is loaded after it to be in place when OK is
            // clicked.
            LoadTable();
            var form = FormSetTests.OpenForm();
            FormSetTests.Find<System.Windows.Forms.RadioButton>(form, rangeButton).Checked = true;

            var captions = FormSetTests.ClickAndCloseMessages(form, "btnOK");

            Assert.Equal(Enumerable.Repeat("注意", warnings), captions);
            Assert.Equal(EQuestion.EPeriod, CData.eQuestion);
            Assert.Equal(max, CData.maxQuestion);
            Assert.True(form.IsDisposed);
        }
    }
}
