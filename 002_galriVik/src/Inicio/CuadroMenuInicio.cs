/*
 * Builds one start-menu tile. It shows a title, a vertical list of buttons read from the tile's
 * option rows ordered by Orden, and an "Opciones" link. Each button stores in its Tag the name of
 * a main-menu item. A click searches the main menu's links, including nested submenus, and clicks
 * the first item with that name. Cargar rebuilds the buttons when the tile is created and again
 * after the options dialog closes, so edits made there show at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using DevExpress.XtraBars;

namespace galriVik.Inicio
{
    /// <summary>
    /// One tile of the start menu (an ERP_MENU_INICIO_CAB row): its title and a button for each of its
    /// options (ERP_MENU_INICIO_DET, in order), which runs the main menu item the option names
    /// (NombreBoton, the item's name as frmadmopcion picks it from the main menu). "Opciones" opens
    /// frmopcionescuadro to edit the tile's options and shows them again.
    /// </summary>
    public class CuadroMenuInicio : UserControl
    {
        private readonly int _iIdCab;
        /// <summary>
        /// Buttons stack top to bottom without wrapping to a second column. When they outgrow the
        /// tile's height, the panel scrolls.
        /// </summary>
        private readonly FlowLayoutPanel opciones = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };

        public CuadroMenuInicio(string sNombre, int iIdCab)
        {
            _iIdCab = iIdCab;
            Width = 240;
            Height = 300;
            Margin = new Padding(8);
            BorderStyle = BorderStyle.FixedSingle;
            Label titulo = new Label { Text = sNombre, Dock = DockStyle.Top, Height = 26, Font = new Font(Font, FontStyle.Bold), TextAlign = ContentAlignment.MiddleCenter };
            LinkLabel configurar = new LinkLabel { Text = "Opciones", Dock = DockStyle.Bottom, Height = 20, TextAlign = ContentAlignment.MiddleRight };
            configurar.LinkClicked += delegate
            {
                using (frmopcionescuadro f = new frmopcionescuadro(_iIdCab))
                    f.ShowDialog();
                // The options are reloaded from the database after the dialog closes, whatever the
                // user did in it.
                Cargar();
            };
            // WinForms docks the last-added control first. The link therefore takes the bottom,
            // the title takes the top, and the fill panel, added first, gets only the space left
            // between them.
            Controls.Add(opciones);
            Controls.Add(titulo);
            Controls.Add(configurar);
            Cargar();
        }

        private void Cargar()
        {
            // The panel is emptied before the rows are read again, so a reload replaces the
            // buttons instead of adding to them.
            opciones.Controls.Clear();
            ErpMenuInicioDetCollection detalle = new ErpMenuInicioDetCollection();
            detalle.Query.Where(detalle.Query.Idcab.Equal(_iIdCab));
            detalle.Query.OrderBy(detalle.Query.Orden.Ascending);
            // If the tile has no option rows, the panel stays empty.
            if (!detalle.Query.Load()) return;
            foreach (ErpMenuInicioDet d in detalle)
            {
                // The two texts become two lines of the caption. Trim drops the line break when
                // the second text is empty, so "Ventas" plus "" shows as just "Ventas".
                Button b = new Button { Width = 210, Height = 44, Text = (d.Texto1 + Environment.NewLine + d.Texto2).Trim(), Tag = d.NombreBoton };
                // The handler reads the name from the clicked button's Tag rather than from the
                // loop variable.
                b.Click += delegate (object s, EventArgs e) { Ejecuta(Convert.ToString(((Button)s).Tag)); };
                opciones.Controls.Add(b);
            }
        }

        private static void Ejecuta(string sNombreBoton)
        {
            // Nothing happens when the main menu isn't set or the button has no name.
            if (Genericas.Funciones_Estandar.MenuPrincipal == null || string.IsNullOrEmpty(sNombreBoton)) return;
            BarItem item = Busca(Genericas.Funciones_Estandar.MenuPrincipal.ItemLinks, sNombreBoton);
            // A name that matches no item in the menu does nothing.
            if (item != null)
                item.PerformClick();
        }

        /// <summary>
        /// Depth-first search in link order. Each link's own item is checked before the search goes
        /// into it as a submenu. The first item whose Name matches wins, even if a later link or
        /// submenu also has that name.
        /// </summary>
        private static BarItem Busca(BarItemLinkCollection links, string sNombre)
        {
            foreach (BarItemLink l in links)
            {
                if (l.Item.Name == sNombre) return l.Item;
                if (l.Item is BarSubItem)
                {
                    BarItem encontrado = Busca(((BarSubItem)l.Item).ItemLinks, sNombre);
                    if (encontrado != null) return encontrado;
                }
            }
            return null;
        }
    }
}
