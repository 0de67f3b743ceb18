using System.Windows.Forms;

namespace Torvoza.Kingshop.RPromoEx
{
    /// <summary>
    /// The bill's operator, modifier and approver with their dates, in one line.
    /// </summary>
    public partial class ShowDetailControl : UserControl
    {
        public ShowDetailControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears the six values.
        /// </summary>
        public void Rest()
        {
            foreach (Label label in new[] { lblOperator, lblInput_Date, lblModifyOperator, lblModifyDate, lplPostUser, lblPostedDate })
            {
                label.Text = "";
            }
        }
    }
}
