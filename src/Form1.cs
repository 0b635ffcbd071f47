/*
 * On start, writes the NickName text to the file newName, then shows Form2 and hides this form.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
namespace Game323
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void StartButton_Click(object sender, EventArgs e)
        {
            // Passing false overwrites the file, so only the latest nickname remains.
            using (StreamWriter sw = new StreamWriter("newName", false, Encoding.Default))
            {
                sw.WriteLine(NickName.Text);
            }
            Form2 Form2 = new Form2();
            Form2.Show();
            this.Hide();
        }
    }
}
