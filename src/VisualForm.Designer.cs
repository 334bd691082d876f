namespace SortingThreadsMVC
{
    partial class VisualForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelSize = new System.Windows.Forms.Label();
            this.theButton = new System.Windows.Forms.Button();
            this.numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.selectionSortingView = new ArraySortingView.ArraySortingView();
            this.quickSortingView = new ArraySortingView.ArraySortingView();
            this.BatcherSortingView = new ArraySortingView.ArraySortingView();
            this.oppositeSortingView = new ArraySortingView.ArraySortingView();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // labelSize
            // 
            this.labelSize.AutoSize = true;
            this.labelSize.Location = new System.Drawing.Point(263, 577);
            this.labelSize.Name = "labelSize";
            this.labelSize.Size = new System.Drawing.Size(70, 13);
            this.labelSize.TabIndex = 18;
            this.labelSize.Text = "Size of arrays";
            // 
            // theButton
            // 
            this.theButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.theButton.Location = new System.Drawing.Point(618, 565);
            this.theButton.Name = "theButton";
            this.theButton.Size = new System.Drawing.Size(120, 32);
            this.theButton.TabIndex = 19;
            this.theButton.Text = "Sort";
            this.theButton.UseVisualStyleBackColor = true;
            this.theButton.Click += new System.EventHandler(this.theButton_Click);
            // 
            // numericUpDown
            // 
            this.numericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown.Location = new System.Drawing.Point(354, 575);
            this.numericUpDown.Maximum = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.numericUpDown.Minimum = new decimal(new int[] {
            70,
            0,
            0,
            0});
            this.numericUpDown.Name = "numericUpDown";
            this.numericUpDown.Size = new System.Drawing.Size(62, 20);
            this.numericUpDown.TabIndex = 20;
            this.numericUpDown.Value = new decimal(new int[] {
            70,
            0,
            0,
            0});
            // 
            // selectionSortingView
            // 
            this.selectionSortingView.ButtonIsEnabled = true;
            this.selectionSortingView.ButtonIsVisible = true;
            this.selectionSortingView.Location = new System.Drawing.Point(561, 16);
            this.selectionSortingView.Name = "selectionSortingView";
            this.selectionSortingView.Size = new System.Drawing.Size(177, 545);
            this.selectionSortingView.TabIndex = 24;
            this.selectionSortingView.ViewText = "Selection sort";
            this.selectionSortingView.SortingComplete += new System.EventHandler(this.DecreaseThreadsRunning);
            // 
            // quickSortingView
            // 
            this.quickSortingView.ButtonIsEnabled = true;
            this.quickSortingView.ButtonIsVisible = true;
            this.quickSortingView.Location = new System.Drawing.Point(378, 16);
            this.quickSortingView.Name = "quickSortingView";
            this.quickSortingView.Size = new System.Drawing.Size(177, 545);
            this.quickSortingView.TabIndex = 23;
            this.quickSortingView.ViewText = "Quick sort";
            this.quickSortingView.SortingComplete += new System.EventHandler(this.DecreaseThreadsRunning);
            // 
            // BatcherSortingView
            // 
            this.BatcherSortingView.ButtonIsEnabled = true;
            this.BatcherSortingView.ButtonIsVisible = true;
            this.BatcherSortingView.Location = new System.Drawing.Point(195, 16);
            this.BatcherSortingView.Name = "BatcherSortingView";
            this.BatcherSortingView.Size = new System.Drawing.Size(177, 545);
            this.BatcherSortingView.TabIndex = 22;
            this.BatcherSortingView.ViewText = "Batcher method";
            this.BatcherSortingView.SortingComplete += new System.EventHandler(this.DecreaseThreadsRunning);
            // 
            // oppositeSortingView
            // 
            this.oppositeSortingView.ButtonIsEnabled = true;
            this.oppositeSortingView.ButtonIsVisible = true;
            this.oppositeSortingView.Location = new System.Drawing.Point(12, 16);
            this.oppositeSortingView.Name = "oppositeSortingView";
            this.oppositeSortingView.Size = new System.Drawing.Size(177, 545);
            this.oppositeSortingView.TabIndex = 21;
            this.oppositeSortingView.ViewText = "Opposite exchange";
            this.oppositeSortingView.SortingComplete += new System.EventHandler(this.DecreaseThreadsRunning);
            // 
            // VisualForm
            // 
            this.AcceptButton = this.theButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(751, 602);
            this.Controls.Add(this.selectionSortingView);
            this.Controls.Add(this.quickSortingView);
            this.Controls.Add(this.BatcherSortingView);
            this.Controls.Add(this.oppositeSortingView);
            this.Controls.Add(this.numericUpDown);
            this.Controls.Add(this.theButton);
            this.Controls.Add(this.labelSize);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "VisualForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sorting in threads";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VisualForm_FormClosing);
            this.Load += new System.EventHandler(this.VisualForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelSize;
        private System.Windows.Forms.Button theButton;
        private System.Windows.Forms.NumericUpDown numericUpDown;
        private ArraySortingView.ArraySortingView oppositeSortingView;
        private ArraySortingView.ArraySortingView BatcherSortingView;
        private ArraySortingView.ArraySortingView quickSortingView;
        private ArraySortingView.ArraySortingView selectionSortingView;
    }
}
