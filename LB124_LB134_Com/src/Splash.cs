/*
 * A splash window with a loading message; its progress bar and percent label are public so other
 * code can update them.
 */
using System.Windows.Forms;
using MetroFramework.Forms;


namespace LB124_LB134_Com
{
    /// <summary>
    /// <para>Application: LB124</para>
    /// <para>Dialog: Splash</para>
    /// </summary>
    public partial class Splash : MetroForm
    {
        #region Constructor
        public Splash()
        {
            InitializeComponent();
        } 
        #endregion
    }
}
