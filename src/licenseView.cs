/*
 * Shows the licence agreement read-only, with the caption and text file picked by language when
 * the form loads.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace BetBeckSetup
{
    public partial class licenseView : Form
    {
        /// <summary>
        /// Set this before showing the form, since Load reads it; values other than en and hu get
        /// the Romanian caption.
        /// </summary>
        public String language = "ro";

        public licenseView()
        {
            InitializeComponent();
        }

        private void licenseView_Load(object sender, EventArgs e)
        {
            if (language == "en")
                Text = "License agreement";
            else if (language == "hu")
                Text = "Licenc szerződés";
            else
                Text = "Acord de licență";

            licenseText.Text = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "license_" + language + ".txt"));
        }
    }
}
