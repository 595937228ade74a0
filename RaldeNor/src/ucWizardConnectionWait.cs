/*
 * Builds the page shown while the wireless connection is confirmed; the constructor gathers every
 * leaf control and passes them to PelnoRio_Data_Process.Getstrings. No exception is caught here, so
 * a failure reaches the code that creates the page.
 */
using System.Collections.Generic;




using System.Windows.Forms;



using PelnoRio_Logic_Layer;



namespace RaldeNor

{
    public partial class ucWizardConnectionWait : UserControl

    {

       public ucWizardConnectionWait()
        {

            InitializeComponent();



            List<Control> controlArray = new List<Control>();

            foreach (Control c in this.Controls)
            {
                CollectControlID(c, ref controlArray);
            }

            PelnoRio_Data_Process.Getstrings(ref controlArray);



        }


        List<string> nameList = new List<string>();


        /// <summary>
        /// Adds only childless controls, depth-first; here that yields picWaiting,
        /// lblConfirmConnection and lblPleaseWait, in that order.
        /// </summary>
        public void CollectControlID(Control Control, ref List<Control> controlArray)
        {
            if (Control.Controls.Count != 0)
            {

                foreach (Control c in Control.Controls)
                {
                    CollectControlID(c, ref controlArray);
                }

            }
            else
            {
                controlArray.Add(Control);
                this.nameList.Add(Control.Name);
            }
        }


    }

}
