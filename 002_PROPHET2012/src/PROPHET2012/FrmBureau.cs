namespace PROPHET2012
{
    /// <summary>
    /// Edit > Marriage bureau: the MarriageBureau table of Customers2010.mdf in the grid of
    /// FormDatabase, the rows that View > bureau (FormChildCr(1)) lists.
    /// </summary>
    public partial class FrmBureau : FormDatabase
    {
        public FrmBureau()
            : base("Marriage bureau", "SELECT * FROM MarriageBureau", "Customers2010.mdf")
        {
            InitializeComponent();
        }
    }
}
