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
        public void Reset()
        {
            foreach (Label label in new[] { lblOperator, lblInput_Date, lblModifyOperator, lblModifyDate, lblPostUser, lblPostedDate })
            {
                label.Text = "";
            }
        }
    }
}
