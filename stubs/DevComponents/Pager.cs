// Stand-in for the Pagerrrr.Pager paging control (no registry serves it): a row of page
// buttons and a caption; PageChanged is raised when the user moves to another page.
using System;
using System.Windows.Forms;

namespace Pagerrrr
{
    public class Pager : UserControl
    {
        private readonly Button firstButton = new Button();
        private readonly Button prevButton = new Button();
        private readonly Button nextButton = new Button();
        private readonly Button lastButton = new Button();
        private readonly Label infoLabel = new Label();
        private int pageIndex = 1;
        private int pageSize = 20;
        private int recordCount;

        public event EventHandler PageChanged;

        public Pager()
        {
            FlowLayoutPanel row = new FlowLayoutPanel();
            row.Dock = DockStyle.Fill;
            this.AddButton(row, this.firstButton, "首页", delegate { return 1; });
            this.AddButton(row, this.prevButton, "上一页", delegate { return this.pageIndex - 1; });
            this.AddButton(row, this.nextButton, "下一页", delegate { return this.pageIndex + 1; });
            this.AddButton(row, this.lastButton, "尾页", delegate { return this.PageCount; });
            this.infoLabel.AutoSize = true;
            this.infoLabel.Margin = new Padding(6, 8, 3, 3);
            row.Controls.Add(this.infoLabel);
            this.Controls.Add(row);
            this.Height = 32;
            this.UpdateInfo();
        }

        /// <summary>
        /// Current page, from 1.
        /// </summary>
        public int PageIndex
        {
            get { return this.pageIndex; }
            set { this.pageIndex = Math.Max(1, value); this.UpdateInfo(); }
        }

        public int PageSize
        {
            get { return this.pageSize; }
            set { this.pageSize = Math.Max(1, value); this.UpdateInfo(); }
        }

        /// <summary>
        /// Total number of records; sets the page count.
        /// </summary>
        public int RecordCount
        {
            get { return this.recordCount; }
            set { this.recordCount = Math.Max(0, value); this.UpdateInfo(); }
        }

        public int PageCount
        {
            get { return Math.Max(1, (this.recordCount + this.pageSize - 1) / this.pageSize); }
        }

        private void AddButton(FlowLayoutPanel row, Button button, string text, Func<int> target)
        {
            button.Text = text;
            button.AutoSize = true;
            button.Click += delegate
            {
                int page = Math.Min(Math.Max(1, target()), this.PageCount);
                if (page != this.pageIndex)
                {
                    this.PageIndex = page;
                    if (this.PageChanged != null)
                    {
                        this.PageChanged(this, EventArgs.Empty);
                    }
                }
            };
            row.Controls.Add(button);
        }

        private void UpdateInfo()
        {
            this.infoLabel.Text = string.Format("共 {0} 条  第 {1}/{2} 页", this.recordCount, this.pageIndex, this.PageCount);
        }
    }
}
