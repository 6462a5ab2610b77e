/*
 * Drives the settings form FormSet against the static CData settings. Each test resets CData,
 * opens the form modelessly, changes controls found by name, clicks a button and then checks what
 * was written back and whether the form closed. ClickAndCloseMessages lets a click that opens
 * message boxes finish inside a test by closing those boxes from a timer and returning their
 * captions. The helpers are internal so ElementTableTests can reuse them on the same shared state.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ElementSymbolMemorizeAssistant.Tests
{
    public class FormSetTests
    {
        /// <summary>
        /// Sets CData to a known state: manual, ascending, custom range 5 to 30, period/group
        /// question, answers 日本語名 and 族, 1.5 seconds; no table loaded.
        /// </summary>
        internal static void ResetData()
        {
            // Clearing listData leaves no table loaded, as the summary states.
            CData.listData.Clear();
            CData.bAuto = false;
            CData.updateSpeed = 1.5M;
            CData.orderRandom = false;
            CData.eRange = ERange.ECustom;
            CData.minQuestion = 5;
            CData.maxQuestion = 30;
            CData.eQuestion = EQuestion.EPeriod;
            CData.bNumber = false;
            CData.bSymbol = false;
            CData.bJapanese = true;
            CData.bEnglish = false;
            CData.bPeriod = false;
            CData.bTribe = true;
            CData.bClassification = false;
            CData.bState = false;
        }

        internal static T Find<T>(Form form, string name) where T : Control
        {
            // The search includes nested containers, and Single throws when no control or more
            // than one control has the name, so a renamed control fails the test at once.
            return (T)form.Controls.Find(name, true).Single();
        }

        internal static FormSet OpenForm()
        {
            var form = new FormSet();
            // Show rather than ShowDialog returns at once, so the test can set controls before
            // clicking.
            form.Show();
            return form;
        }

        /// <summary>
        /// Clicks the button and closes every message box it opens, returning their captions.
        /// </summary>
        internal static List<string> ClickAndCloseMessages(FormSet form, string buttonName)
        {
            var captions = new List<string>();
            // A WinForms timer ticks through the UI message loop, which keeps running inside a
            // modal box, so the ticks come while PerformClick is still blocked; they come every
            // 100 ms.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Every open form other than FormSet counts as a message box; ToList copies the
                // list first because closing a form changes OpenForms during the loop.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => !(f is FormSet)).ToList())
                {
                    captions.Add(box.Text);
                    box.Close();
                }
            };
            timer.Start();
            Find<Button>(form, buttonName).PerformClick();
            // PerformClick returns only after each box has been closed, so stopping the timer here
            // catches every caption.
            timer.Stop();
            timer.Dispose();
            return captions;
        }

        static (bool, bool, ERange, int, int, EQuestion, decimal) Settings()
        {
            // Returning a tuple lets one Assert.Equal compare all these settings at once by value.
            return (CData.bAuto, CData.orderRandom, CData.eRange, CData.minQuestion, CData.maxQuestion,
                CData.eQuestion, CData.updateSpeed);
        }

        static bool[] Answers()
        {
            // The order matches answerBoxes, so entry i pairs with checkbox answerBoxes[i].
            return new[] { CData.bNumber, CData.bSymbol, CData.bJapanese, CData.bEnglish,
                CData.bPeriod, CData.bTribe, CData.bClassification, CData.bState };
        }

        static readonly string[] answerBoxes =
            { "chbNumber", "chbSymbol", "chbJapanese", "chbEnglish", "chbPeriod", "chbTribe", "chbClassification", "chbState" };

        [Fact]
        public void OpensShowingCurrentSettings()
        {
            ResetData();
            using (var form = OpenForm())
            {
                Assert.True(Find<RadioButton>(form, "rdbManual").Checked);
                Assert.True(Find<RadioButton>(form, "rdbIncrease").Checked);
                Assert.True(Find<RadioButton>(form, "rdbCustomRange").Checked);
                Assert.True(Find<RadioButton>(form, "rdbPeriod").Checked);
                Assert.Equal(Answers(), answerBoxes.Select(n => Find<CheckBox>(form, n).Checked));
                var lower = Find<NumericUpDown>(form, "nudLowerRange");
                var upper = Find<NumericUpDown>(form, "nudUpperRange");
                Assert.Equal(5M, lower.Value);
                Assert.Equal(30M, upper.Value);
                Assert.True(lower.Enabled && upper.Enabled);
                var interval = Find<NumericUpDown>(form, "nudInterval");
                Assert.Equal(1.5M, interval.Value);
                // With bAuto false (manual), the interval box must be disabled even though it
                // shows 1.5.
                Assert.False(interval.Enabled);
            }
        }

        /// <summary>
        /// All-range saves 1 to 118 and third-period saves 1 to 18 whatever the range boxes hold;
        /// only custom keeps the typed 10 to 40.
        /// </summary>
        [Theory]
        [InlineData("rdbAllRange", ERange.EAll, 1, 118)]
        [InlineData("rdbThirdPeriod", ERange.E3rdPeriod, 1, 18)]
        [InlineData("rdbCustomRange", ERange.ECustom, 10, 40)]
        public void SetSavesChoicesAndCloses(string rangeButton, ERange range, int min, int max)
        {
            ResetData();
            CData.eRange = ERange.EAll;
            var form = OpenForm();
            Find<RadioButton>(form, "rdbAuto").Checked = true;
            Find<NumericUpDown>(form, "nudInterval").Value = 2.5M;
            Find<RadioButton>(form, "rdbRandom").Checked = true;
            Find<RadioButton>(form, rangeButton).Checked = true;
            // Upper is raised to 40 before lower moves to 10, so lower never exceeds upper at any
            // step.
            Find<NumericUpDown>(form, "nudUpperRange").Value = 40;
            Find<NumericUpDown>(form, "nudLowerRange").Value = 10;
            Find<RadioButton>(form, "rdbEnglish").Checked = true;
            foreach (var name in answerBoxes)
            {
                var box = Find<CheckBox>(form, name);
                // Flipping the reset state (only Japanese and Tribe on) gives every answer on
                // except those two, which is the array checked below.
                box.Checked = !box.Checked;
            }

            Assert.Empty(ClickAndCloseMessages(form, "btnOK"));

            Assert.Equal((true, true, range, min, max, EQuestion.EEnglish, 2.5M), Settings());
            Assert.Equal(new[] { true, true, false, true, true, false, true, true }, Answers());
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void SetWithNoAnswerWarnsAndSavesNothing()
        {
            ResetData();
            // The settings are captured before the form opens so the test can show later that the
            // rejected click changed none of them.
            var settings = Settings();
            var answers = Answers();
            using (var form = OpenForm())
            {
                Find<RadioButton>(form, "rdbAuto").Checked = true;
                Find<RadioButton>(form, "rdbAllRange").Checked = true;
                Find<CheckBox>(form, "chbJapanese").Checked = false;
                // These are the only two answers ResetData turns on, so clearing them leaves no
                // answer chosen.
                Find<CheckBox>(form, "chbTribe").Checked = false;

                Assert.Equal(new[] { "注意" }, ClickAndCloseMessages(form, "btnOK"));

                Assert.Equal(settings, Settings());
                Assert.Equal(answers, Answers());
                Assert.False(form.IsDisposed);
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void RangeBoxesBoundEachOther()
        {
            ResetData();
            using (var form = OpenForm())
            {
                var lower = Find<NumericUpDown>(form, "nudLowerRange");
                var upper = Find<NumericUpDown>(form, "nudUpperRange");
                lower.Value = 12;
                // Setting lower to 12 lifts upper's minimum to 12, and setting upper to 20 caps
                // lower's maximum at 20.
                Assert.Equal(12M, upper.Minimum);
                upper.Value = 20;
                Assert.Equal(20M, lower.Maximum);
            }
        }

        [Fact]
        public void CancelClosesWithoutSaving()
        {
            ResetData();
            var settings = Settings();
            var answers = Answers();
            var form = OpenForm();
            Find<RadioButton>(form, "rdbAuto").Checked = true;
            Find<RadioButton>(form, "rdbAllRange").Checked = true;
            Find<CheckBox>(form, "chbNumber").Checked = true;

            // Cancel must open no box and discard the auto, all-range and number changes.
            Assert.Empty(ClickAndCloseMessages(form, "btnCancel"));

            Assert.Equal(settings, Settings());
            Assert.Equal(answers, Answers());
            Assert.True(form.IsDisposed);
        }
    }
}
