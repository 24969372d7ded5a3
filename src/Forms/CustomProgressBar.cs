using System.Windows.Forms;

namespace MelteTix.Forms
{
    public class CustomProgressBar : Control
    {
        private int progress;

        /// <summary>
        /// Postep w procentach (0-100): taka czesc szerokosci rodzica wypelnia pasek
        /// </summary>
        public int Progress
        {
            get { return this.progress; }
            set
            {
                this.progress = value;
                if (this.Parent != null)
                {
                    this.Width = this.Parent.Width * value / 100;
                }
            }
        }
    }
}
