namespace de_rentarix_ixemdi
{
    public class Form_AboutProgram : System.Windows.Forms.Form
    {
        public Form_AboutProgram()
        {
            this.Text = "About " + System.Windows.Forms.Application.ProductName;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ClientSize = new System.Drawing.Size(300, 110);

            System.Windows.Forms.Label label_Product = new System.Windows.Forms.Label();
            label_Product.Text = System.Windows.Forms.Application.ProductName + "\r\nVersion " + System.Windows.Forms.Application.ProductVersion;
            label_Product.SetBounds(12, 12, 276, 50);
            System.Windows.Forms.Button button_OK = new System.Windows.Forms.Button();
            button_OK.Text = "OK";
            button_OK.SetBounds(213, 75, 75, 23);
            button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Controls.Add(label_Product);
            this.Controls.Add(button_OK);
            this.AcceptButton = this.CancelButton = button_OK;
        }
    }
}
