/*
 * Lets the user pick a free customer accounting code in the 430 group. On load, the two range
 * boxes get the lowest and highest codes of length EmpresaData.LONCODCONTABLE. Each box is checked
 * for length and prefix when it loses focus. The add button lists every code in the range, drops
 * those already held by customers loaded from the database, and binds the rest to the grid.
 * Choosing a row, by the toolbar button, the KeyData.tguarda key or a double-click, stores its
 * code in codcontable and sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ControlFormulario;
using BusinessObjects;
using TiendaComun;
using TiendaNegocio;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Clientes
{
    public partial class FrmRangoContable : FormBase
    {
        /// <summary>
        /// Every code this form builds or accepts starts with this group prefix; CTA430LON is its
        /// length and splits the prefix from the numeric part.
        /// </summary>
        private const string CTA430 = "430";
        private const int CTA430LON = 3;

        /// <summary>
        /// Stays "-1" until a row is chosen, so a caller can read it after an OK result.
        /// </summary>
        public string codcontable="-1";

        public FrmRangoContable()
        {
            InitializeComponent();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void RevisionBtn_Click(object sender, EventArgs e)
        {
            // With an empty grid, bindingSource1.Current would be null, so nothing is selected.
            if(gridView1.DataRowCount>0)
            {
                ErpCliente vcliente;
                vcliente = (ErpCliente)bindingSource1.Current;
                codcontable = vcliente.ClienteCodigoContable;                
                DialogResult = DialogResult.OK;
            }
        }

        private void FrmRangoContable_KeyUp(object sender, KeyEventArgs e)
        {
            // The KeyData.tguarda key runs the same selection as the toolbar button, but not when
            // Ctrl is held.
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                RevisionBtn_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }
        }

        //Devuelve cuenta contable segun digitos contables del tbempresa
        private string DameContable(string codcliente)
        {
            // Zeros go between the prefix and the number so the result has LONCODCONTABLE
            // characters. With a length of 8 and codcliente "25": digitos = 8 - 3 - 2 = 3, giving
            // "43000025". A number too long for the room gives "".
            string ctacontable = "430";

            int digitos = EmpresaData.LONCODCONTABLE - CTA430LON;

            digitos = digitos - codcliente.Length;

            if (digitos >= 0)
            {
                for (int i = 0; i < digitos; i++)
                {
                    ctacontable = ctacontable + "0";
                }
                return ctacontable + codcliente;
            }
            else
            {
                //por si lo excede, digitos negativo, no debería                
                return "";
            }
        }

        private void FrmRangoContable_Load(object sender, EventArgs e)
        {
            // The range start is the prefix followed by zeros, for example "43000000" with a
            // length of 8.
            editCltDesde.Text = DameContable("0");

            string contableHasta = "430";
            // The range end is the prefix followed by nines, for example "43099999".
            for (int i = 0; i < EmpresaData.LONCODCONTABLE - CTA430LON; i++)
            {
                contableHasta = contableHasta + "9";
            }
            editCltHasta.Text = contableHasta;
        }


        private void btnAnadir_Click(object sender, EventArgs e)
        {
            // Returns at once if a Validating handler cancelled.
            if (!Validate())
                return ;

            if (editCltDesde.Text.Trim() != "" &&
                editCltHasta.Text.Trim() != "")
            {

                // Drops the three-character prefix so only the numeric part is parsed.
                string vcltdes = editCltDesde.Text.Substring(3);
                string vclthas = editCltHasta.Text.Substring(3);

                int intcltdes = int.Parse(vcltdes);
                int intclthas = int.Parse(vclthas);

                if (int.Parse(vcltdes) > int.Parse(vclthas))
                {
                    MessageBox.Show("Rango inicial mayor que final");
                    return;
                }

                // A new collection replaces the previous result, so each press shows only the
                // current range.
                erpClienteCollection1 = new ErpClienteCollection();

                ErpClienteCollection ecolclientes = new ErpClienteCollection();
                // Loads every customer whose accounting code is neither null nor empty. These are
                // the codes already in use.
                ecolclientes.Query.Where(ecolclientes.Query.ClienteCodigoContable.IsNotNull() & ecolclientes.Query.ClienteCodigoContable.NotEqual(""));
                ecolclientes.Query.Load();

                //todos los posibles del rango
                List<string> listqueda= new List<string>();

                // Builds each code in the range through DameContable; a range of 10 to 15 gives
                // six codes such as "43000010".
                for (int i = intcltdes; i <= intclthas; i++)
                {
                    string coidcliente = i.ToString();
                    listqueda.Add(DameContable(coidcliente));
                    
                }

                //del rango nos quitamos los usados
                foreach (ErpCliente c in ecolclientes)
                {
                    // Stored codes are trimmed before comparing, since they may carry padding.
                    // Each built code appears only once, so one Remove clears it.
                    if (listqueda.Contains(c.ClienteCodigoContable.Trim()))
                    {
                        listqueda.Remove(c.ClienteCodigoContable.Trim());
                    }
                }

                //los que quedan son libres
                foreach(string ctaContalbe in listqueda)
                {
                    erpClienteCollection1.AddNew().ClienteCodigoContable = ctaContalbe;
                }

                bindingSource1.DataSource = erpClienteCollection1;
                // Makes the grid reread the list now that its data source has been replaced.
                bindingSource1.ResetBindings(false);
            }

            
        }

        private void editCltDesde_Validating(object sender, CancelEventArgs e)
        {
            string vcod;
            if (editCltDesde.Text.Trim() != "")
            {
                vcod = editCltDesde.Text.Trim();
                // The entered text and the required code length are passed to
                // ProductoCN.remplaza_asterico before the checks below.
                vcod = ProductoCN.remplaza_asterico(vcod, TiendaComun.EmpresaData.LONCODCONTABLE);

                // A wrong length clears the box and cancels validation, so focus stays here.
                if (vcod.Length != TiendaComun.EmpresaData.LONCODCONTABLE)
                {
                    mbox.msgbox("Digitos Contables no correctos", false);
                    editCltDesde.Text = "";
                    e.Cancel = true;
                }
                else
                    if (vcod.Trim().Substring(0, CTA430LON) != CTA430)
                    {
                        // A code outside the 430 group is rejected the same way. A valid code is
                        // written back in its expanded form.
                        mbox.msgbox("No Grupo " + CTA430, false);
                        editCltDesde.Text = "";
                        e.Cancel = true;
                    }
                    else
                        editCltDesde.Text = vcod;
            }
        }

        private void editCltHasta_Validating(object sender, CancelEventArgs e)
        {
            string vcod;
            if (editCltHasta.Text.Trim() != "")
            {
                vcod = editCltHasta.Text.Trim();
                // Uses the same rules as the range start box.
                vcod = ProductoCN.remplaza_asterico(vcod, TiendaComun.EmpresaData.LONCODCONTABLE);

                if (vcod.Length != TiendaComun.EmpresaData.LONCODCONTABLE)
                {
                    mbox.msgbox("Digitos Contables No Correctos", false);
                    editCltHasta.Text = "";
                    e.Cancel = true;
                }
                else
                    if (vcod.Trim().Substring(0, CTA430LON) != CTA430)
                    {
                        mbox.msgbox("No Grupo " + CTA430, false);
                        editCltHasta.Text = "";
                        e.Cancel = true;
                    }
                    else
                        editCltHasta.Text = vcod;
            }
        
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Uses the same selection as RevisionBtn_Click, including the empty-grid guard.
            if (gridView1.DataRowCount > 0)
            {
                ErpCliente vcliente;
                vcliente = (ErpCliente)bindingSource1.Current;
                codcontable = vcliente.ClienteCodigoContable;
                DialogResult = DialogResult.OK;
            }
        }
    }

}
