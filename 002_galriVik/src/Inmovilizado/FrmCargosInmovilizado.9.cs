/*
 * Declares a private nested holder pairing a Windows Forms panel with an integer width value.
 */
namespace galriVik.Inmovilizado
{
    public partial class FrmCargosInmovilizado : ControlFormulario.FormBase
    {
        private class GarreRafo
        {
            public System.Windows.Forms.Panel Panel { get; set; }
            public int OriginalWidth { get; set; }
        }
    }
}
