/*
 * A settings dialog: the constructor copies the static settings in CData into radio buttons, check
 * boxes and spinners, and the OK handler checks that at least one answer box is ticked, then
 * writes every control back into CData and closes. Cancel closes without touching CData, so this
 * dialog changes CData only through OK. CheckedChanged handlers enable the interval and
 * custom-range spinners only while their radio button is selected, and the range spinners'
 * ValueChanged handlers keep the lower bound from passing the upper. When the period/group
 * question is chosen, OK also scans CData.listData for in-range rows sharing columns 4 and 5 and
 * warns once.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.Linq;
using System;

namespace ElementSymbolMemorizeAssistant
{
    public class FormSet : Form
    {
        public FormSet()
        {
            InitializeComponent();
            this.MaximizeBox = false;
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            // Pairs with the one decimal place set in InitializeComponent, so each arrow click
            // moves the switching time by a tenth of a second.
            nudInterval.Increment = 0.1M;

            Assembly myAssembly = Assembly.GetExecutingAssembly();
            // The name must match the embedded resource's manifest name exactly for the stream to
            // be found.
            Icon = new Icon(myAssembly.GetManifestResourceStream("./Icon/IconMain.ico"));

            this.nudLowerRange.Enabled = false;
            this.nudUpperRange.Enabled = false;
            // Attached after InitializeComponent, so the designer's initial values are set without
            // changing the other spinner's limits; from here on each bound change moves the other
            // spinner's limit.
            this.nudLowerRange.ValueChanged += new EventHandler(nudLowerRange_ValueChanged);
            this.nudUpperRange.ValueChanged += new EventHandler(nudUpperRange_ValueChanged);

            // Checking one radio button unchecks the others in its group; when rdbManual is
            // checked, rdbAuto's CheckedChanged fires and disables nudInterval.
            if (CData.bAuto == true)
            {
                this.rdbAuto.Checked = true;
            }
            else
            {
                this.rdbManual.Checked = true;
            }

            if (CData.orderRandom == true)
            {
                this.rdbRandom.Checked = true;
            }
            else
            {
                this.rdbIncrease.Checked = true;
            }

            // With no default branch, a value not listed leaves the designer's choice, rdbNumber,
            // checked.
            switch (CData.eQuestion)
            {
                case EQuestion.ENumber:
                    this.rdbNumber.Checked = true;
                    break;
                case EQuestion.ESymbol:
                    this.rdbSymbol.Checked = true;
                    break;
                case EQuestion.EJapanese:
                    this.rdbJapanese.Checked = true;
                    break;
                case EQuestion.EEnglish:
                    this.rdbEnglish.Checked = true;
                    break;
                case EQuestion.EPeriod:
                    this.rdbPeriod.Checked = true;
                    break;
            }

            this.chbNumber.Checked = CData.bNumber;
            this.chbSymbol.Checked = CData.bSymbol;
            this.chbJapanese.Checked = CData.bJapanese;
            this.chbEnglish.Checked = CData.bEnglish;
            this.chbPeriod.Checked = CData.bPeriod;
            this.chbTribe.Checked = CData.bTribe;
            this.chbClassification.Checked = CData.bClassification;
            this.chbState.Checked = CData.bState;

            // Lower is set first: with min 5 and max 20, lower = 5 makes upper's Minimum 5, then
            // upper = 20 makes lower's Maximum 20. Other ranges keep the designer's 1 and 118.
            if (CData.eRange == ERange.ECustom)
            {
                this.nudLowerRange.Value = CData.minQuestion;
                this.nudUpperRange.Value = CData.maxQuestion;
            }

            // Checking rdbCustomRange raises its CheckedChanged handler, which enables the two
            // range spinners.
            switch (CData.eRange)
            {
                case ERange.EAll:
                    this.rdbAllRange.Checked = true;
                    break;
                case ERange.E3rdPeriod:
                    this.rdbThirdPeriod.Checked = true;
                    break;
                case ERange.ECustom:
                    this.rdbCustomRange.Checked = true;
                    break;
            }

            // updateSpeed must lie between nudInterval's Minimum and Maximum, or assigning Value
            // throws ArgumentOutOfRangeException.
            this.nudInterval.Value = CData.updateSpeed;
        }

        private Button btnOK;
        private Button btnCancel;
        private RadioButton rdbAuto;
        private RadioButton rdbManual;
        private NumericUpDown nudInterval;
        private GroupBox grbOperation;
        private GroupBox grbQuestion;
        private GroupBox grbAnswer;
        private CheckBox chbNumber;
        private CheckBox chbSymbol;
        private GroupBox grbOrder;
        private RadioButton rdbJapanese;
        private RadioButton rdbSymbol;
        private RadioButton rdbNumber;
        private Label lblInterval;
        private RadioButton rdbRandom;
        private RadioButton rdbIncrease;
        private RadioButton rdbPeriod;
        private RadioButton rdbEnglish;
        private CheckBox chbJapanese;
        private CheckBox chbEnglish;
        private CheckBox chbPeriod;
        private CheckBox chbTribe;
        private CheckBox chbClassification;
        private CheckBox chbState;
        private GroupBox grbRange;
        private NumericUpDown nudUpperRange;
        private NumericUpDown nudLowerRange;
        private Label lblUpperRange;
        private Label lblLowerRange;
        private RadioButton rdbCustomRange;
        private RadioButton rdbThirdPeriod;
        private RadioButton rdbAllRange;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Fires on both checking and unchecking, so the interval spinner is editable only while
        /// automatic mode is selected.
        /// </summary>
        private void rdbAuto_CheckedChanged(object sender, EventArgs e)
        {
            this.nudInterval.Enabled = this.rdbAuto.Checked;
        }

        /// <summary>
        /// The bound spinners are editable only while the custom range is selected, and btnOK_Click
        /// reads them only in that case.
        /// </summary>
        private void rdbCustomRange_CheckedChanged(object sender, EventArgs e)
        {
            this.nudLowerRange.Enabled = this.rdbCustomRange.Checked;
            this.nudUpperRange.Enabled = this.rdbCustomRange.Checked;
        }

        /// <summary>
        /// Validation runs before any write, so when no answer box is ticked the warning appears,
        /// CData stays unchanged and the dialog stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // 解答のチェック１つもつけられていない場合
            if (this.chbNumber.Checked == false && this.chbSymbol.Checked == false && this.chbJapanese.Checked == false &&
                this.chbEnglish.Checked == false && this.chbPeriod.Checked == false && this.chbTribe.Checked == false &&
                this.chbClassification.Checked == false && this.chbState.Checked == false)
            {
                MessageBox.Show("解答のチェックを１つ以上設定してください。", "注意",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                return;
            }

            // 表示設定を更新
            CData.bAuto = this.rdbAuto.Checked;
            CData.orderRandom = this.rdbRandom.Checked;

            // The range buttons share one group, so only one of these blocks applies; the presets
            // overwrite min and max with fixed atomic numbers, e.g. the 1～3周期 button gives 1 to
            // 18.
            if (this.rdbAllRange.Checked == true)
            {
                CData.eRange = ERange.EAll;
                CData.minQuestion = 1;
                CData.maxQuestion = 118;
            }
            if (this.rdbThirdPeriod.Checked == true)
            {
                CData.eRange = ERange.E3rdPeriod;
                CData.minQuestion = 1;
                CData.maxQuestion = 18;
            }
            if (this.rdbCustomRange.Checked == true)
            {
                CData.eRange = ERange.ECustom;
                // The spinners show no decimal places, so the casts yield whole atomic numbers,
                // and the coupling handlers keep min no greater than max.
                CData.minQuestion = (int)this.nudLowerRange.Value;
                CData.maxQuestion = (int)this.nudUpperRange.Value;
            }

            CData.bNumber = this.chbNumber.Checked;
            CData.bSymbol = this.chbSymbol.Checked;
            CData.bJapanese = this.chbJapanese.Checked;
            CData.bEnglish = this.chbEnglish.Checked;
            CData.bPeriod = this.chbPeriod.Checked;
            CData.bTribe = this.chbTribe.Checked;
            CData.bClassification = this.chbClassification.Checked;
            CData.bState = this.chbState.Checked;

            if (this.rdbNumber.Checked == true)
            {
                CData.eQuestion = EQuestion.ENumber;
            }
            if (this.rdbSymbol.Checked == true)
            {
                CData.eQuestion = EQuestion.ESymbol;
            }
            if (this.rdbJapanese.Checked == true)
            {
                CData.eQuestion = EQuestion.EJapanese;
            }
            if (this.rdbEnglish.Checked == true)
            {
                CData.eQuestion = EQuestion.EEnglish;
            }
            if (this.rdbPeriod.Checked == true)
            {
                CData.eQuestion = EQuestion.EPeriod;
            }
            CData.updateSpeed = this.nudInterval.Value;

            // Runs after every setting is saved, so the warning only informs and never stops the
            // dialog from closing.
            if (this.rdbPeriod.Checked == true)
            {
                // 出題範囲の中で周期／族が一致していたら、重複があるためメッセージを表示する
                var sameListData = CData.listData.Where(n => CData.minQuestion <= int.Parse(n[0]) && int.Parse(n[0]) <= CData.maxQuestion);
                // sameListData is a deferred query keeping rows whose column 0 parses into
                // min..max, so each loop re-runs the filter and int.Parse, which throws
                // FormatException on a non-numeric column 0.
                foreach (var n in sameListData)
                {
                    // The count includes n itself, so two rows sharing columns 4 and 5 each reach
                    // 2 and trigger the warning, while a unique row stays at 1.
                    int nCounter = 0;
                    foreach (var m in sameListData)
                    {
                        if ((n[4] == m[4]) && (n[5] == m[5]))
                        {
                            nCounter++;
                        }
                    }
                    if (nCounter > 1)
                    {
                        MessageBox.Show("設定した問題範囲に、周期／族が重複するものがあります。\n問題に対する解答が、どれか１つの解答のみが表示される場合があります。\n例）周期：" + n[4] + " 族:" + n[5], "注意",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                        // Leaves the outer loop after the first duplicate so the warning appears
                        // once, naming that row's columns 4 and 5.
                        break;
                    }
                }
            }
            this.Close();
        }

        /// <summary>
        /// Closes without writing to CData, discarding every change made in the dialog.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Keeps the upper spinner from going below the lower; raising lower to 50 makes 50 the
        /// upper spinner's Minimum.
        /// </summary>
        private void nudLowerRange_ValueChanged(object sender, EventArgs e)
        {
            this.nudUpperRange.Minimum = this.nudLowerRange.Value;
        }

        /// <summary>
        /// Mirror of the lower handler: the upper value becomes the lower spinner's Maximum.
        /// </summary>
        private void nudUpperRange_ValueChanged(object sender, EventArgs e)
        {
            this.nudLowerRange.Maximum = this.nudUpperRange.Value;
        }

        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.grbOperation = new System.Windows.Forms.GroupBox();
            this.rdbManual = new System.Windows.Forms.RadioButton();
            this.rdbAuto = new System.Windows.Forms.RadioButton();
            this.lblInterval = new System.Windows.Forms.Label();
            this.nudInterval = new System.Windows.Forms.NumericUpDown();
            this.grbQuestion = new System.Windows.Forms.GroupBox();
            this.rdbNumber = new System.Windows.Forms.RadioButton();
            this.rdbSymbol = new System.Windows.Forms.RadioButton();
            this.rdbJapanese = new System.Windows.Forms.RadioButton();
            this.rdbEnglish = new System.Windows.Forms.RadioButton();
            this.rdbPeriod = new System.Windows.Forms.RadioButton();
            this.grbAnswer = new System.Windows.Forms.GroupBox();
            this.chbNumber = new System.Windows.Forms.CheckBox();
            this.chbSymbol = new System.Windows.Forms.CheckBox();
            this.chbJapanese = new System.Windows.Forms.CheckBox();
            this.chbEnglish = new System.Windows.Forms.CheckBox();
            this.chbPeriod = new System.Windows.Forms.CheckBox();
            this.chbTribe = new System.Windows.Forms.CheckBox();
            this.chbClassification = new System.Windows.Forms.CheckBox();
            this.chbState = new System.Windows.Forms.CheckBox();
            this.grbOrder = new System.Windows.Forms.GroupBox();
            this.rdbIncrease = new System.Windows.Forms.RadioButton();
            this.rdbRandom = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grbRange = new System.Windows.Forms.GroupBox();
            this.rdbAllRange = new System.Windows.Forms.RadioButton();
            this.rdbThirdPeriod = new System.Windows.Forms.RadioButton();
            this.rdbCustomRange = new System.Windows.Forms.RadioButton();
            this.lblLowerRange = new System.Windows.Forms.Label();
            this.lblUpperRange = new System.Windows.Forms.Label();
            this.nudLowerRange = new System.Windows.Forms.NumericUpDown();
            this.nudUpperRange = new System.Windows.Forms.NumericUpDown();
            this.grbOperation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudInterval)).BeginInit();
            this.grbQuestion.SuspendLayout();
            this.grbAnswer.SuspendLayout();
            this.grbOrder.SuspendLayout();
            this.grbRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowerRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUpperRange)).BeginInit();
            this.SuspendLayout();
            // 
            // grbOperation
            // 
            this.grbOperation.Controls.Add(this.nudInterval);
            this.grbOperation.Controls.Add(this.lblInterval);
            this.grbOperation.Controls.Add(this.rdbAuto);
            this.grbOperation.Controls.Add(this.rdbManual);
            this.grbOperation.Location = new System.Drawing.Point(13, 13);
            this.grbOperation.Name = "grbOperation";
            this.grbOperation.Size = new System.Drawing.Size(224, 94);
            this.grbOperation.TabIndex = 0;
            this.grbOperation.TabStop = false;
            this.grbOperation.Text = "動作";
            // 
            // rdbManual
            // 
            this.rdbManual.AutoSize = true;
            this.rdbManual.Location = new System.Drawing.Point(17, 18);
            this.rdbManual.Name = "rdbManual";
            this.rdbManual.Size = new System.Drawing.Size(47, 16);
            this.rdbManual.TabIndex = 0;
            this.rdbManual.Text = "手動";
            this.rdbManual.UseVisualStyleBackColor = true;
            // 
            // rdbAuto
            // 
            this.rdbAuto.AutoSize = true;
            this.rdbAuto.Checked = true;
            this.rdbAuto.Location = new System.Drawing.Point(17, 41);
            this.rdbAuto.Name = "rdbAuto";
            this.rdbAuto.Size = new System.Drawing.Size(47, 16);
            this.rdbAuto.TabIndex = 1;
            this.rdbAuto.TabStop = true;
            this.rdbAuto.Text = "自動";
            this.rdbAuto.UseVisualStyleBackColor = true;
            this.rdbAuto.CheckedChanged += new System.EventHandler(this.rdbAuto_CheckedChanged);
            // 
            // lblInterval
            // 
            this.lblInterval.AutoSize = true;
            this.lblInterval.Location = new System.Drawing.Point(28, 64);
            this.lblInterval.Name = "lblInterval";
            this.lblInterval.Size = new System.Drawing.Size(96, 12);
            this.lblInterval.TabIndex = 2;
            this.lblInterval.Text = "切り替え時間[秒]";
            // 
            // nudInterval
            // 
            this.nudInterval.DecimalPlaces = 1;
            this.nudInterval.Location = new System.Drawing.Point(130, 62);
            this.nudInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudInterval.Name = "nudInterval";
            this.nudInterval.Size = new System.Drawing.Size(75, 19);
            this.nudInterval.TabIndex = 3;
            this.nudInterval.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // grbQuestion
            // 
            this.grbQuestion.Controls.Add(this.rdbPeriod);
            this.grbQuestion.Controls.Add(this.rdbEnglish);
            this.grbQuestion.Controls.Add(this.rdbJapanese);
            this.grbQuestion.Controls.Add(this.rdbSymbol);
            this.grbQuestion.Controls.Add(this.rdbNumber);
            this.grbQuestion.Location = new System.Drawing.Point(257, 13);
            this.grbQuestion.Name = "grbQuestion";
            this.grbQuestion.Size = new System.Drawing.Size(109, 137);
            this.grbQuestion.TabIndex = 1;
            this.grbQuestion.TabStop = false;
            this.grbQuestion.Text = "問題";
            // 
            // rdbNumber
            // 
            this.rdbNumber.AutoSize = true;
            this.rdbNumber.Checked = true;
            this.rdbNumber.Location = new System.Drawing.Point(17, 19);
            this.rdbNumber.Name = "rdbNumber";
            this.rdbNumber.Size = new System.Drawing.Size(71, 16);
            this.rdbNumber.TabIndex = 0;
            this.rdbNumber.TabStop = true;
            this.rdbNumber.Text = "原子番号";
            this.rdbNumber.UseVisualStyleBackColor = true;
            // 
            // rdbSymbol
            // 
            this.rdbSymbol.AutoSize = true;
            this.rdbSymbol.Location = new System.Drawing.Point(17, 42);
            this.rdbSymbol.Name = "rdbSymbol";
            this.rdbSymbol.Size = new System.Drawing.Size(71, 16);
            this.rdbSymbol.TabIndex = 1;
            this.rdbSymbol.TabStop = true;
            this.rdbSymbol.Text = "元素記号";
            this.rdbSymbol.UseVisualStyleBackColor = true;
            // 
            // rdbJapanese
            // 
            this.rdbJapanese.AutoSize = true;
            this.rdbJapanese.Location = new System.Drawing.Point(17, 65);
            this.rdbJapanese.Name = "rdbJapanese";
            this.rdbJapanese.Size = new System.Drawing.Size(71, 16);
            this.rdbJapanese.TabIndex = 2;
            this.rdbJapanese.TabStop = true;
            this.rdbJapanese.Text = "日本語名";
            this.rdbJapanese.UseVisualStyleBackColor = true;
            // 
            // rdbEnglish
            // 
            this.rdbEnglish.AutoSize = true;
            this.rdbEnglish.Location = new System.Drawing.Point(17, 88);
            this.rdbEnglish.Name = "rdbEnglish";
            this.rdbEnglish.Size = new System.Drawing.Size(59, 16);
            this.rdbEnglish.TabIndex = 3;
            this.rdbEnglish.TabStop = true;
            this.rdbEnglish.Text = "英語名";
            this.rdbEnglish.UseVisualStyleBackColor = true;
            // 
            // rdbPeriod
            // 
            this.rdbPeriod.AutoSize = true;
            this.rdbPeriod.Location = new System.Drawing.Point(17, 111);
            this.rdbPeriod.Name = "rdbPeriod";
            this.rdbPeriod.Size = new System.Drawing.Size(71, 16);
            this.rdbPeriod.TabIndex = 4;
            this.rdbPeriod.TabStop = true;
            this.rdbPeriod.Text = "周期／族";
            this.rdbPeriod.UseVisualStyleBackColor = true;
            // 
            // grbAnswer
            // 
            this.grbAnswer.Controls.Add(this.chbState);
            this.grbAnswer.Controls.Add(this.chbClassification);
            this.grbAnswer.Controls.Add(this.chbTribe);
            this.grbAnswer.Controls.Add(this.chbPeriod);
            this.grbAnswer.Controls.Add(this.chbEnglish);
            this.grbAnswer.Controls.Add(this.chbJapanese);
            this.grbAnswer.Controls.Add(this.chbSymbol);
            this.grbAnswer.Controls.Add(this.chbNumber);
            this.grbAnswer.Location = new System.Drawing.Point(257, 156);
            this.grbAnswer.Name = "grbAnswer";
            this.grbAnswer.Size = new System.Drawing.Size(109, 204);
            this.grbAnswer.TabIndex = 2;
            this.grbAnswer.TabStop = false;
            this.grbAnswer.Text = "解答";
            // 
            // chbNumber
            // 
            this.chbNumber.AutoSize = true;
            this.chbNumber.Location = new System.Drawing.Point(15, 18);
            this.chbNumber.Name = "chbNumber";
            this.chbNumber.Size = new System.Drawing.Size(72, 16);
            this.chbNumber.TabIndex = 0;
            this.chbNumber.Text = "原子番号";
            this.chbNumber.UseVisualStyleBackColor = true;
            // 
            // chbSymbol
            // 
            this.chbSymbol.AutoSize = true;
            this.chbSymbol.Checked = true;
            this.chbSymbol.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbSymbol.Location = new System.Drawing.Point(15, 41);
            this.chbSymbol.Name = "chbSymbol";
            this.chbSymbol.Size = new System.Drawing.Size(72, 16);
            this.chbSymbol.TabIndex = 1;
            this.chbSymbol.Text = "元素記号";
            this.chbSymbol.UseVisualStyleBackColor = true;
            // 
            // chbJapanese
            // 
            this.chbJapanese.AutoSize = true;
            this.chbJapanese.Location = new System.Drawing.Point(15, 64);
            this.chbJapanese.Name = "chbJapanese";
            this.chbJapanese.Size = new System.Drawing.Size(72, 16);
            this.chbJapanese.TabIndex = 2;
            this.chbJapanese.Text = "日本語名";
            this.chbJapanese.UseVisualStyleBackColor = true;
            // 
            // chbEnglish
            // 
            this.chbEnglish.AutoSize = true;
            this.chbEnglish.Location = new System.Drawing.Point(15, 87);
            this.chbEnglish.Name = "chbEnglish";
            this.chbEnglish.Size = new System.Drawing.Size(60, 16);
            this.chbEnglish.TabIndex = 3;
            this.chbEnglish.Text = "英語名";
            this.chbEnglish.UseVisualStyleBackColor = true;
            // 
            // chbPeriod
            // 
            this.chbPeriod.AutoSize = true;
            this.chbPeriod.Location = new System.Drawing.Point(14, 109);
            this.chbPeriod.Name = "chbPeriod";
            this.chbPeriod.Size = new System.Drawing.Size(48, 16);
            this.chbPeriod.TabIndex = 4;
            this.chbPeriod.Text = "周期";
            this.chbPeriod.UseVisualStyleBackColor = true;
            // 
            // chbTribe
            // 
            this.chbTribe.AutoSize = true;
            this.chbTribe.Location = new System.Drawing.Point(14, 132);
            this.chbTribe.Name = "chbTribe";
            this.chbTribe.Size = new System.Drawing.Size(36, 16);
            this.chbTribe.TabIndex = 5;
            this.chbTribe.Text = "族";
            this.chbTribe.UseVisualStyleBackColor = true;
            // 
            // chbClassification
            // 
            this.chbClassification.AutoSize = true;
            this.chbClassification.Location = new System.Drawing.Point(14, 155);
            this.chbClassification.Name = "chbClassification";
            this.chbClassification.Size = new System.Drawing.Size(48, 16);
            this.chbClassification.TabIndex = 6;
            this.chbClassification.Text = "分類";
            this.chbClassification.UseVisualStyleBackColor = true;
            // 
            // chbState
            // 
            this.chbState.AutoSize = true;
            this.chbState.Location = new System.Drawing.Point(15, 178);
            this.chbState.Name = "chbState";
            this.chbState.Size = new System.Drawing.Size(48, 16);
            this.chbState.TabIndex = 7;
            this.chbState.Text = "状態";
            this.chbState.UseVisualStyleBackColor = true;
            // 
            // grbOrder
            // 
            this.grbOrder.Controls.Add(this.rdbRandom);
            this.grbOrder.Controls.Add(this.rdbIncrease);
            this.grbOrder.Location = new System.Drawing.Point(13, 254);
            this.grbOrder.Name = "grbOrder";
            this.grbOrder.Size = new System.Drawing.Size(90, 67);
            this.grbOrder.TabIndex = 3;
            this.grbOrder.TabStop = false;
            this.grbOrder.Text = "出題順序";
            // 
            // rdbIncrease
            // 
            this.rdbIncrease.AutoSize = true;
            this.rdbIncrease.Location = new System.Drawing.Point(16, 17);
            this.rdbIncrease.Name = "rdbIncrease";
            this.rdbIncrease.Size = new System.Drawing.Size(47, 16);
            this.rdbIncrease.TabIndex = 0;
            this.rdbIncrease.Text = "昇順";
            this.rdbIncrease.UseVisualStyleBackColor = true;
            // 
            // rdbRandom
            // 
            this.rdbRandom.AutoSize = true;
            this.rdbRandom.Checked = true;
            this.rdbRandom.Location = new System.Drawing.Point(16, 41);
            this.rdbRandom.Name = "rdbRandom";
            this.rdbRandom.Size = new System.Drawing.Size(59, 16);
            this.rdbRandom.TabIndex = 1;
            this.rdbRandom.TabStop = true;
            this.rdbRandom.Text = "ランダム";
            this.rdbRandom.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(388, 22);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(112, 36);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "設定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(388, 66);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(112, 41);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // grbRange
            // 
            this.grbRange.Controls.Add(this.nudUpperRange);
            this.grbRange.Controls.Add(this.nudLowerRange);
            this.grbRange.Controls.Add(this.lblUpperRange);
            this.grbRange.Controls.Add(this.lblLowerRange);
            this.grbRange.Controls.Add(this.rdbCustomRange);
            this.grbRange.Controls.Add(this.rdbThirdPeriod);
            this.grbRange.Controls.Add(this.rdbAllRange);
            this.grbRange.Location = new System.Drawing.Point(13, 113);
            this.grbRange.Name = "grbRange";
            this.grbRange.Size = new System.Drawing.Size(224, 135);
            this.grbRange.TabIndex = 6;
            this.grbRange.TabStop = false;
            this.grbRange.Text = "出題範囲";
            // 
            // rdbAllRange
            // 
            this.rdbAllRange.AutoSize = true;
            this.rdbAllRange.Checked = true;
            this.rdbAllRange.Location = new System.Drawing.Point(16, 18);
            this.rdbAllRange.Name = "rdbAllRange";
            this.rdbAllRange.Size = new System.Drawing.Size(44, 16);
            this.rdbAllRange.TabIndex = 0;
            this.rdbAllRange.TabStop = true;
            this.rdbAllRange.Text = "全て";
            this.rdbAllRange.UseVisualStyleBackColor = true;
            // 
            // rdbThirdPeriod
            // 
            this.rdbThirdPeriod.AutoSize = true;
            this.rdbThirdPeriod.Location = new System.Drawing.Point(16, 41);
            this.rdbThirdPeriod.Name = "rdbThirdPeriod";
            this.rdbThirdPeriod.Size = new System.Drawing.Size(71, 16);
            this.rdbThirdPeriod.TabIndex = 1;
            this.rdbThirdPeriod.TabStop = true;
            this.rdbThirdPeriod.Text = "1～3周期";
            this.rdbThirdPeriod.UseVisualStyleBackColor = true;
            // 
            // rdbCustomRange
            // 
            this.rdbCustomRange.AutoSize = true;
            this.rdbCustomRange.Location = new System.Drawing.Point(16, 64);
            this.rdbCustomRange.Name = "rdbCustomRange";
            this.rdbCustomRange.Size = new System.Drawing.Size(59, 16);
            this.rdbCustomRange.TabIndex = 2;
            this.rdbCustomRange.TabStop = true;
            this.rdbCustomRange.Text = "カスタム";
            this.rdbCustomRange.UseVisualStyleBackColor = true;
            this.rdbCustomRange.CheckedChanged += new System.EventHandler(this.rdbCustomRange_CheckedChanged);
            // 
            // lblLowerRange
            // 
            this.lblLowerRange.AutoSize = true;
            this.lblLowerRange.Location = new System.Drawing.Point(32, 87);
            this.lblLowerRange.Name = "lblLowerRange";
            this.lblLowerRange.Size = new System.Drawing.Size(101, 12);
            this.lblLowerRange.TabIndex = 3;
            this.lblLowerRange.Text = "下限値（原子番号）";
            // 
            // lblUpperRange
            // 
            this.lblUpperRange.AutoSize = true;
            this.lblUpperRange.Location = new System.Drawing.Point(32, 109);
            this.lblUpperRange.Name = "lblUpperRange";
            this.lblUpperRange.Size = new System.Drawing.Size(101, 12);
            this.lblUpperRange.TabIndex = 4;
            this.lblUpperRange.Text = "上限値（原子番号）";
            // 
            // nudLowerRange
            // 
            this.nudLowerRange.Enabled = false;
            this.nudLowerRange.Location = new System.Drawing.Point(139, 85);
            this.nudLowerRange.Maximum = new decimal(new int[] {
            118,
            0,
            0,
            0});
            this.nudLowerRange.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLowerRange.Name = "nudLowerRange";
            this.nudLowerRange.Size = new System.Drawing.Size(66, 19);
            this.nudLowerRange.TabIndex = 5;
            this.nudLowerRange.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudUpperRange
            // 
            this.nudUpperRange.Enabled = false;
            this.nudUpperRange.Location = new System.Drawing.Point(139, 107);
            this.nudUpperRange.Maximum = new decimal(new int[] {
            118,
            0,
            0,
            0});
            this.nudUpperRange.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudUpperRange.Name = "nudUpperRange";
            this.nudUpperRange.Size = new System.Drawing.Size(66, 19);
            this.nudUpperRange.TabIndex = 6;
            this.nudUpperRange.Value = new decimal(new int[] {
            118,
            0,
            0,
            0});
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(530, 378);
            this.Controls.Add(this.grbRange);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grbOrder);
            this.Controls.Add(this.grbAnswer);
            this.Controls.Add(this.grbQuestion);
            this.Controls.Add(this.grbOperation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FormMain";
            this.Text = "設定";
            this.grbOperation.ResumeLayout(false);
            this.grbOperation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudInterval)).EndInit();
            this.grbQuestion.ResumeLayout(false);
            this.grbQuestion.PerformLayout();
            this.grbAnswer.ResumeLayout(false);
            this.grbAnswer.PerformLayout();
            this.grbOrder.ResumeLayout(false);
            this.grbOrder.PerformLayout();
            this.grbRange.ResumeLayout(false);
            this.grbRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowerRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUpperRange)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
