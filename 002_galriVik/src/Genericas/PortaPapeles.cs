/*
 * Keeps a clipboard of document lines for each user in ERP_PORTAPAPELES, plus a separate set of
 * "virtual TPV" lines, so that lines copied from one grid can be pasted into another document. The
 * copy methods delete the user's existing clipboard rows, then read rows from a DataGridView, a
 * DevExpress GridView or TreeList, a C1FlexGrid or scanner strings, and save one ErpPortapapeles
 * entity per line. The paste methods load those rows back as '|'-separated strings, either flat or
 * grouped by chapter start. Only the two *_old methods use the static connection and command,
 * which Inicializa_PortaPapeles must create first.
 */
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using System;
using BusinessObjects;
using TiendaDatos;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using System.Collections.Generic;
using EntitySpaces.Interfaces;

namespace galriVik.Genericas
{
    /// <summary>
    /// Holds only static members, so the two ADO.NET fields below are shared by every caller in the
    /// process. Every *_old call writes through the same command object and the same open
    /// connection.
    /// </summary>
    class PortaPapeles
    {
        /// <summary>
        /// Opened once in Inicializa_PortaPapeles and kept open for the later *_old calls. Each
        /// call to Inicializa_PortaPapeles replaces it with a new connection.
        /// </summary>
        private static SqlConnection conexion;
        /// <summary>
        /// Reused for every statement the *_old methods send. They overwrite CommandText and clear
        /// Parameters around each insert, so values from one row never reach the next.
        /// </summary>
        private static SqlCommand comando;

        /// <summary>
        /// Builds the connection string by appending the current company name to the base string
        /// returned for the startup folder. It opens the connection and creates ERP_PORTAPAPELES
        /// when the database's table list lacks it. Copia_PortaPapeles_old and _old2 use comando
        /// without a null check, so this must run before either of them.
        /// </summary>
        public static void Inicializa_PortaPapeles()
        {
            conexion = new SqlConnection(TiendaComun.ConfigSQL.DameSQL(Application.StartupPath) + TiendaComun.UsuarioData.Empresa);
            conexion.Open();
            comando = new SqlCommand("", conexion);
            DataTable tabla;
            // GetSchema("Tables") returns one row per table in the open database. Existe_Tabla
            // looks for the name in that list, so the CREATE below runs only the first time on a
            // given database.
            tabla = conexion.GetSchema("Tables");

            if (!Funciones_Estandar.Existe_Tabla("ERP_PORTAPAPELES", tabla))
            {
                // The table is created with user id as its only NOT NULL column, article code and
                // description, six decimal(18,2) amounts kept to two decimals, and a ticket id of
                // up to 20 characters.
                string cad = "Create Table ERP_PORTAPAPELES ([Usuario] [Int] NOT NULL," +
                    "[Cod_Art] [NVarChar](50),[Desc_Art] [NVarChar](250),[Cantidad] [decimal](18,2)," +
                    "[Precio] [decimal](18,2),[Dto_Cant] [decimal](18,2),[Dto_Por] [decimal](18,2)" +
                    ",[Iva] [decimal](18,2),[Importe] [decimal](18,2),[Id_Ticket] [NVarChar](20))";
                comando.CommandText = cad;
                comando.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Turns a number formatted in the current culture into dot-decimal form by dropping group
        /// separators and then swapping the decimal separator for a dot. With "." as the currency
        /// group separator and "," as the decimal separator, "1.234,56" becomes "1234,56" and then
        /// "1234.56". The group separator must be removed first: in the reverse order, a culture
        /// that groups with "." would lose the dot just written.
        /// </summary>
        private static string trata_numeros(string cad)
        {
            string salida = cad;
            salida = salida.Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyGroupSeparator, "");
            salida = salida.Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".");
            return salida;
        }

        /// <summary>
        /// Copia el Documento al Portapapeles
        /// </summary>
        public static bool Copia_PortaPapeles_old(int usuario, string[] codigos, string[] descripciones, decimal[] cantidades,
                            decimal[] precios, decimal[] importes)
        {
            // The delete runs only when at least one code is passed. Calling with empty arrays
            // therefore leaves the user's previous clipboard in place and inserts nothing.
            string sql_borra = "delete from ERP_PORTAPAPELES where usuario=" + usuario.ToString();
            if (codigos.Length != 0)
            {
                comando.CommandText = sql_borra;
                comando.ExecuteNonQuery();
            }
            // The five arrays are read in parallel by index, so each must have at least as many
            // entries as codigos. A null code or description is stored as an empty string, and the
            // decimals are stored as given. Only six columns are filled; discounts, IVA and ticket
            // stay NULL.
            for (int i = 0; i < codigos.Length; i++)
            {
                sql_borra = "Insert into ERP_PORTAPAPELES (Usuario,Cod_Art,Desc_Art,Cantidad,Precio,Importe) Values ("
                    + "@usuario,@codigo,@descripcion,@cantidad,@precio,@importe)";
                comando.CommandText = sql_borra;
                // Parameters is cleared before each insert because the same static command serves
                // every row. Without the clear, the second row would carry a second value under
                // each parameter name.
                comando.Parameters.Clear();
                comando.Parameters.AddWithValue("@usuario", usuario);
                comando.Parameters.AddWithValue("@codigo", codigos[i] ?? "");
                comando.Parameters.AddWithValue("@descripcion", descripciones[i] ?? "");
                comando.Parameters.AddWithValue("@cantidad", cantidades[i]);
                comando.Parameters.AddWithValue("@precio", precios[i]);
                comando.Parameters.AddWithValue("@importe", importes[i]);
                comando.ExecuteNonQuery();
                comando.Parameters.Clear();
            }
            return true;
        }


        /// <summary>
        /// Copia el Documento al Portapapeles
        /// </summary>
        public static bool Copia_PortaPapeles_old2(int usuario, string[] campos, GridView Vista_Rejilla)
        {
            // Unlike the array version, this returns before the delete when no grid row is
            // selected, so an empty selection keeps the previous clipboard.
            string sql_borra = "delete from ERP_PORTAPAPELES where usuario=" + usuario.ToString();
            if (Vista_Rejilla.SelectedRowsCount == 0) return true;
            comando.CommandText = sql_borra;
            comando.ExecuteNonQuery();
            int fila;
            for (int i = 0; i < Vista_Rejilla.SelectedRowsCount; i++)
            {
                // GetSelectedRows returns the selected row handles. It is called again on every
                // pass and indexed by i, so the selection must not change while the loop runs.
                fila = Vista_Rejilla.GetSelectedRows()[i];
                sql_borra = "Insert into ERP_PORTAPAPELES (Usuario,Cod_Art,Desc_Art,Cantidad,Precio,Importe) Values ("
                    + "@usuario,@codigo,@descripcion,@cantidad,@precio,@importe)";
                comando.CommandText = sql_borra;
                comando.Parameters.Clear();
                comando.Parameters.AddWithValue("@usuario", usuario);
                // Values are taken with GetRowCellDisplayText, the text as the grid shows it.
                // Quantity, price and amount therefore reach SQL Server as strings and are
                // converted by the server into the decimal columns. campos must hold five column
                // names in the order code, description, quantity, price and amount.
                comando.Parameters.AddWithValue("@codigo", Vista_Rejilla.GetRowCellDisplayText(fila, campos[0]));
                comando.Parameters.AddWithValue("@descripcion", Vista_Rejilla.GetRowCellDisplayText(fila, campos[1]));
                comando.Parameters.AddWithValue("@cantidad", Vista_Rejilla.GetRowCellDisplayText(fila, campos[2]));
                comando.Parameters.AddWithValue("@precio", Vista_Rejilla.GetRowCellDisplayText(fila, campos[3]));
                comando.Parameters.AddWithValue("@importe", Vista_Rejilla.GetRowCellDisplayText(fila, campos[4]));
                comando.ExecuteNonQuery();
                comando.Parameters.Clear();
            }
            return true;
        }

        /// <summary>
        /// Copies the selected rows of a WinForms DataGridView into the user's clipboard. campos
        /// must hold eight column names in the order code, description, quantity, price, amount
        /// discount, percent discount, IVA and amount; an empty name stores 0 for that field. When
        /// campo_Id names the line-id column and Tipo_Doc is between 1 and 5, extra fields are read
        /// from the stored document line with that id. The method returns true on every path that
        /// does not throw.
        /// </summary>
        public static bool Copia_PortaPapeles(int usuario, string[] campos, DataGridView Vista_Rejilla, string campo_Id = "", int Tipo_Doc = -1)
        {
            // Returning before the delete means an empty selection leaves the previous clipboard
            // unchanged.
            if (Vista_Rejilla.SelectedRows.Count == 0) return true;
            ErpPortapapelesCollection col_Port = new ErpPortapapelesCollection();
            col_Port.Query.Where(col_Port.Query.Usuario.Equal(usuario));
            // Load returns true only when rows were found. Those rows are marked deleted and saved
            // at once, so the clearing is committed before any new line is added to the same
            // collection.
            if (col_Port.Query.Load())
            {
                col_Port.MarkAllAsDeleted();
                col_Port.Save();
            }

            // Walks SelectedRows from its last index down to its first. The order in which lines
            // are added, and so the Id order that Pega_PortaPapeles later sorts by, follows this
            // walk.
            for (int i = Vista_Rejilla.SelectedRows.Count - 1; i >= 0; i--)
            {
                DataGridViewRow fila = Vista_Rejilla.SelectedRows[i];
                // When the madera.cfg file exists, rows whose article articulo_madera reports true
                // are skipped. Because || short-circuits, articulo_madera is only queried when the
                // file is present. Without the file, every selected row is copied.
                if (!TiendaComun.Funciones.Existe_cfg("madera.cfg") || !TiendaNegocio.OrdenCN.articulo_madera(fila.Cells[campos[0]].Value.ToString()))
                {
                    ErpPortapapeles eport = col_Port.AddNew();
                    eport.Usuario = usuario;
                    eport.CodArt = fila.Cells[campos[0]].Value.ToString();
                    eport.DescArt = fila.Cells[campos[1]].Value.ToString();
                    if (campos[2] != "")
                    {
                        // Each numeric cell is parsed with the current culture. Any failure falls
                        // back to 0 instead of aborting the copy, including a cell with no value,
                        // where Value.ToString() throws inside the try. The same pattern repeats
                        // for price, both discounts and IVA.
                        try
                        {
                            eport.Cantidad = decimal.Parse(fila.Cells[campos[2]].Value.ToString());
                        }
                        catch
                        {
                            eport.Cantidad = 0;
                        }
                    }
                    else
                        eport.Cantidad = 0;
                    if (campos[3] != "")
                    {
                        try
                        {
                            eport.Precio = decimal.Parse(fila.Cells[campos[3]].Value.ToString());
                        }
                        catch
                        {
                            eport.Precio = 0;
                        }
                    }
                    else
                        eport.Precio = 0;
                    if (campos[4] != "")
                    {
                        try
                        {
                            eport.DtoCant = decimal.Parse(fila.Cells[campos[4]].Value.ToString());
                        }
                        catch
                        {
                            eport.DtoCant = 0;
                        }
                    }
                    else
                        eport.DtoCant = 0;
                    if (campos[5] != "")
                    {
                        try
                        {
                            eport.DtoPor = decimal.Parse(fila.Cells[campos[5]].Value.ToString());
                        }
                        catch
                        {
                            eport.DtoPor = 0;
                        }
                    }
                    else
                        eport.DtoPor = 0;
                    if (campos[6] != "")
                    {
                        try
                        {
                            eport.Iva = decimal.Parse(fila.Cells[campos[6]].Value.ToString());
                        }
                        catch
                        {
                            eport.Iva = 0;
                        }
                    }
                    else
                        eport.Iva = 0;
                    if (campos[7] != "")
                    {
                        // Importe gets a second attempt with NumberStyles.Currency, which also
                        // accepts the culture's currency symbol. A cell showing an amount with
                        // that symbol still parses, and 0 is stored only if both attempts fail.
                        try
                        {
                            eport.Importe = decimal.Parse(fila.Cells[campos[7]].Value.ToString());
                        }
                        catch
                        {
                            try
                            {
                                eport.Importe = decimal.Parse(fila.Cells[campos[7]].Value.ToString(), System.Globalization.NumberStyles.Currency);
                            }
                            catch
                            {
                                eport.Importe = 0;
                            }
                        }
                    }
                    else
                        eport.Importe = 0;
                    // The single & evaluates both operands. The extra copy runs only for a
                    // non-blank campo_Id and a Tipo_Doc other than -1. Tipo_Doc picks the line
                    // type: 1 ErpPresupuestoLineas, 2 ErpAlbaranClienteLineas, 3
                    // ErpPedidoClienteLineas, 4 ErpPedProvLineas and 5 ErpAlbProvLineas; any other
                    // value copies nothing extra.
                    if (campo_Id.Trim() != "" & Tipo_Doc != -1)
                    {
                        switch (Tipo_Doc)
                        {
                            case 1:
                                ErpPresupuestoLineas presLin = new ErpPresupuestoLineas();
                                if (fila.Cells[campo_Id].Value != null)
                                {
                                    // The id cell goes through int.Parse outside any try, so a
                                    // non-numeric id throws out of the method. By then the earlier
                                    // clear has already been saved, while the lines built so far
                                    // have not.
                                    if (presLin.LoadByPrimaryKey(int.Parse(fila.Cells[campo_Id].Value.ToString())))
                                    {
                                        eport.DescAmpliada = presLin.PresLineaDescLarga;
                                        eport.DtoAnidados = presLin.PresLineaDescAnidados;
                                        // Nullable piece and measure values become 0 through
                                        // GetValueOrDefault. When no line has that id, these
                                        // clipboard fields are left unset.
                                        eport.UnidadesPiezas = presLin.PreslineaUnidadesPiezas.GetValueOrDefault();
                                        eport.Medida1 = presLin.PreslineaMedida1.GetValueOrDefault();
                                        eport.Medida2 = presLin.PreslineaMedida2.GetValueOrDefault();
                                        eport.Medida3 = presLin.PreslineaMedida3.GetValueOrDefault();
                                        eport.Libre = presLin.PreslineaLibre.GetValueOrDefault();
                                    }
                                }
                                presLin = null;
                                break;
                            case 2:
                                ErpAlbaranClienteLineas albLin = new ErpAlbaranClienteLineas();
                                if (fila.Cells[campo_Id].Value != null)
                                {
                                    if (albLin.LoadByPrimaryKey(int.Parse(fila.Cells[campo_Id].Value.ToString())))
                                    {
                                        eport.DescAmpliada = albLin.AlbCliLineaDescLarga;
                                        eport.DtoAnidados = albLin.AlbCliLineaDescAnidados;
                                        eport.UnidadesPiezas = albLin.AlbclilineaUnidadesPiezas.GetValueOrDefault();
                                        eport.Medida1 = albLin.AlbclilineaMedida1.GetValueOrDefault();
                                        eport.Medida2 = albLin.AlbclilineaMedida2.GetValueOrDefault();
                                        eport.Medida3 = albLin.AlbclilineaMedida3.GetValueOrDefault();
                                        eport.Libre = albLin.AlbclilineaLibre.GetValueOrDefault();
                                    }
                                }
                                albLin = null;
                                break;
                            case 3:
                                ErpPedidoClienteLineas pedCliLin = new ErpPedidoClienteLineas();
                                if (fila.Cells[campo_Id].Value != null)
                                {
                                    if (pedCliLin.LoadByPrimaryKey(int.Parse(fila.Cells[campo_Id].Value.ToString())))
                                    {
                                        eport.DescAmpliada = pedCliLin.PedCliLineaDescLarga;
                                        eport.DtoAnidados = pedCliLin.PedCliLineaDescAnidados;
                                        eport.UnidadesPiezas = pedCliLin.PedCliLineaUnidadesPieza.GetValueOrDefault();
                                        eport.Medida1 = pedCliLin.PedCliLineaMedida1.GetValueOrDefault();
                                        eport.Medida2 = pedCliLin.PedCliLineaMedida2.GetValueOrDefault();
                                        eport.Medida3 = pedCliLin.PedCliLineaMedida3.GetValueOrDefault();
                                        eport.Libre = pedCliLin.PedCliLineaLibre.GetValueOrDefault();
                                    }
                                }
                                pedCliLin = null;
                                break;
                            case 4:
                                ErpPedProvLineas pedProvLin = new ErpPedProvLineas();
                                if (fila.Cells[campo_Id].Value != null)
                                {
                                    if (pedProvLin.LoadByPrimaryKey(int.Parse(fila.Cells[campo_Id].Value.ToString())))
                                    {
                                        // The two supplier branches set no DescAmpliada and force
                                        // Libre to 0. They copy only nested discounts, piece units
                                        // and the three measures.
                                        eport.DtoAnidados = pedProvLin.PPLineaDescAnidados;
                                        eport.UnidadesPiezas = pedProvLin.PPLineaUnidadesPiezas.GetValueOrDefault();
                                        eport.Medida1 = pedProvLin.PPLineaMedida1.GetValueOrDefault();
                                        eport.Medida2 = pedProvLin.PPLineaMedida2.GetValueOrDefault();
                                        eport.Medida3 = pedProvLin.PPLineaMedida3.GetValueOrDefault();
                                        eport.Libre = 0;
                                    }
                                }
                                pedProvLin = null;
                                break;
                            case 5:
                                ErpAlbProvLineas albProvLin = new ErpAlbProvLineas();
                                if (fila.Cells[campo_Id].Value != null)
                                {
                                    if (albProvLin.LoadByPrimaryKey(int.Parse(fila.Cells[campo_Id].Value.ToString())))
                                    {
                                        eport.DtoAnidados = albProvLin.APLineaDescAnidados;
                                        eport.UnidadesPiezas = albProvLin.APLineaUnidadesPiezas.GetValueOrDefault();
                                        eport.Medida1 = albProvLin.APLineaMedida1.GetValueOrDefault();
                                        eport.Medida2 = albProvLin.APLineaMedida2.GetValueOrDefault();
                                        eport.Medida3 = albProvLin.APLineaMedida3.GetValueOrDefault();
                                        eport.Libre = 0;
                                    }
                                }
                                pedProvLin = null;
                                break;
                        }
                    }
                }
            }
            // One Save commits every line added in the loop, so an exception raised before this
            // point writes none of them.
            col_Port.Save();

            return true;
        }

        /// <summary>
        /// TreeList version for documents organised in chapters. It gathers the id in campo_Id of
        /// each selected node, plus every descendant id that CapitulosCN.devuelve_hijos returns,
        /// then writes one clipboard row per id. A parent link is kept only when the parent was
        /// copied too. Here Tipo_Doc 0 reads ErpPresupuestoLineas and 1 reads
        /// ErpAlbaranClienteLineas; any other value clears the clipboard and writes nothing.
        /// </summary>
        public static bool Copia_PortaPapeles(int usuario, TreeList Vista_Rejilla, TreeListColumn campo_Id, int Tipo_Doc)
        {
            //obtener un array para mirar si padres y sus hijos están en el array de los elegidos
            List<int> arr_seleccionados = new List<int>();
            foreach (TreeListNode nodo in Vista_Rejilla.GetNodeList())
            {
                if (nodo.Selected)
                {
                    List<int> lisHijos = new List<int>();
                    // The id cell is cast straight to int, so that column must hold int values. A
                    // node already added as a descendant of an earlier selection is not expanded
                    // again. The Contains checks keep each id once, in first-seen order.
                    if (!arr_seleccionados.Contains((int)nodo.GetValue(campo_Id)))
                    {
                        arr_seleccionados.Add((int)nodo.GetValue(campo_Id));
                        lisHijos = TiendaNegocio.CapitulosCN.devuelve_hijos(Tipo_Doc, (int)nodo.GetValue(campo_Id));
                        foreach (int lineaId in lisHijos)
                        {
                            if (!arr_seleccionados.Contains(lineaId))
                            {
                                arr_seleccionados.Add(lineaId);
                            }
                        }
                    }
                }
            }
            // Returns before the clear only when no node was selected.
            if (arr_seleccionados.Count == 0) return true;
            //borrar y guarda lo que corresponda
            ErpPortapapelesCollection col_Port = new ErpPortapapelesCollection();
            col_Port.Query.Where(col_Port.Query.Usuario == usuario);
            if (col_Port.Query.Load())
            {
                col_Port.MarkAllAsDeleted();
                col_Port.Save();
            }

            // Worked example: selecting chapter A, whose descendant list returns a1, and then
            // chapter B gives A OrdenCapitulo 1 and B OrdenCapitulo 2. a1 keeps its stored order
            // and gets IdPadre = A. A child selected without its parent is treated as a new
            // top-level chapter and takes the next number.
            int ordenCapitulo = 1; //orden de los capitulos, solo aumenta si es un capitulo superior, no los hijos
            foreach (int Id_Linea in arr_seleccionados)
            {
                // OJO, hay que mirar si el padre está en los seleccionados si no guardarlo como nuevo capitulo                
                switch (Tipo_Doc)
                {
                    case 0:
                        ErpPresupuestoLineas presLin = new ErpPresupuestoLineas();
                        if (presLin.LoadByPrimaryKey(Id_Linea))
                        {
                            if (!TiendaComun.Funciones.Existe_cfg("madera.cfg") || !TiendaNegocio.OrdenCN.articulo_madera(presLin.PresLineaCodArticulo))
                            {
                                ErpPortapapeles eport = col_Port.AddNew();
                                eport.Usuario = usuario;
                                // The new entity is saved with only Usuario set, before its other
                                // fields are filled. The end of this block reads eport.Id into
                                // IdComienzoCapitulo for top-level rows, and the later save writes
                                // the remaining fields.
                                col_Port.Save();
                                eport.CodArt = presLin.PresLineaCodArticulo;
                                eport.DescArt = presLin.PreslineaProdDescripcion;
                                eport.Cantidad = presLin.PresLineaCantidad.GetValueOrDefault();
                                eport.DtoCant = presLin.PresLineaDctoLineal.GetValueOrDefault();
                                // Iva_Inc_Precios decides which unit price and which total are
                                // copied from the line.
                                if (TiendaComun.KeyData.Iva_Inc_Precios)
                                {
                                    eport.Precio = presLin.PresLineaPrecioIva.GetValueOrDefault();
                                    eport.Importe = presLin.PresLineaTotal.GetValueOrDefault();
                                }
                                else
                                {
                                    eport.Precio = presLin.PresLineaPrecio.GetValueOrDefault();
                                    eport.Importe = presLin.PresLineaTotalIva.GetValueOrDefault();
                                }
                                eport.DtoPor = presLin.PresLineaPorcDto.GetValueOrDefault();
                                eport.DescAmpliada = presLin.PresLineaDescLarga;
                                eport.PrecioCompra = presLin.PreslineaCosto.GetValueOrDefault();
                                eport.DtoAnidados = presLin.PresLineaDescAnidados;
                                eport.Iva = presLin.PresLineaPorcIVA.GetValueOrDefault();
                                eport.OrdenCapitulo = presLin.PresLineaOrdenCapitulo.GetValueOrDefault();
                                eport.IdLinea = presLin.PresLineaId.GetValueOrDefault();
                                // A NULL parent becomes 0 through GetValueOrDefault. It counts as
                                // a parent only if 0 were in the selected list, so a NULL parent
                                // and an unselected parent both take the top-level branch and get
                                // a new chapter number.
                                if (arr_seleccionados.Contains(presLin.PreslineaIdPadre.GetValueOrDefault()))
                                    eport.IdPadre = presLin.PreslineaIdPadre.GetValueOrDefault();
                                else
                                {
                                    eport.OrdenCapitulo = ordenCapitulo;
                                    ordenCapitulo++;
                                }

                                eport.TipoDoc = Tipo_Doc;
                                eport.UnidadesPiezas = presLin.PreslineaUnidadesPiezas.GetValueOrDefault();
                                eport.Medida1 = presLin.PreslineaMedida1.GetValueOrDefault();
                                eport.Medida2 = presLin.PreslineaMedida2.GetValueOrDefault();
                                eport.Medida3 = presLin.PreslineaMedida3.GetValueOrDefault();
                                eport.Libre = presLin.PreslineaLibre.GetValueOrDefault();
                                // Only rows without IdPadre point IdComienzoCapitulo at their own
                                // Id. Child rows leave it unset, and
                                // Pega_PortaPapeles_Trae_Por_Capitulo reads that as 0.
                                if (!eport.IdPadre.HasValue) eport.IdComienzoCapitulo = eport.Id.GetValueOrDefault();
                            }
                        }
                        // Saving inside the loop commits each line before the next id is handled,
                        // so a failure midway leaves the earlier lines stored.
                        col_Port.Save();

                        presLin = null;
                        break;
                    case 1:
                        ErpAlbaranClienteLineas albLin = new ErpAlbaranClienteLineas();
                        if (albLin.LoadByPrimaryKey(Id_Linea))
                        {
                            if (!TiendaComun.Funciones.Existe_cfg("madera.cfg") || !TiendaNegocio.OrdenCN.articulo_madera(albLin.AlbCliLineaCodArticulo))
                            {
                                ErpPortapapeles eport = col_Port.AddNew();
                                eport.Usuario = usuario;
                                col_Port.Save();
                                eport.CodArt = albLin.AlbCliLineaCodArticulo;
                                eport.DescArt = albLin.AlbCliLineaProdDescripcion;
                                eport.Cantidad = albLin.AlbCliLineaCantidad.GetValueOrDefault();
                                eport.DtoCant = albLin.AlbCliLineaDctoLineal.GetValueOrDefault();
                                if (TiendaComun.KeyData.Iva_Inc_Precios)
                                {
                                    eport.Precio = albLin.AlbCliLineaPrecioIva.GetValueOrDefault();
                                    eport.Importe = albLin.AlbCliLineaTotalIva.GetValueOrDefault();
                                }
                                else
                                {
                                    eport.Importe = albLin.AlbCliLineaTotal.GetValueOrDefault();
                                    eport.Precio = albLin.AlbCliLineaPrecio.GetValueOrDefault();
                                }
                                eport.DtoPor = albLin.AlbCliLineaPorcDto.GetValueOrDefault();
                                eport.DescAmpliada = albLin.AlbCliLineaDescLarga;
                                eport.DtoAnidados = albLin.AlbCliLineaDescAnidados;
                                eport.Iva = albLin.AlbCliLineaPorcIVA.GetValueOrDefault();
                                eport.PrecioCompra = albLin.AlbCliLineaPrecioCosto.GetValueOrDefault();
                                eport.OrdenCapitulo = albLin.AlbcliLineaOrdenCapitulo.GetValueOrDefault();
                                eport.IdLinea = albLin.AlbCliLineaId.GetValueOrDefault();
                                if (arr_seleccionados.Contains(albLin.AlbcliLineaIdPadre.GetValueOrDefault()))
                                    eport.IdPadre = albLin.AlbcliLineaIdPadre.GetValueOrDefault();
                                else
                                {
                                    eport.OrdenCapitulo = ordenCapitulo;
                                    ordenCapitulo++;
                                }

                                eport.TipoDoc = Tipo_Doc;
                                eport.UnidadesPiezas = albLin.AlbclilineaUnidadesPiezas.GetValueOrDefault();
                                eport.Medida1 = albLin.AlbclilineaMedida1.GetValueOrDefault();
                                eport.Medida2 = albLin.AlbclilineaMedida2.GetValueOrDefault();
                                eport.Medida3 = albLin.AlbclilineaMedida3.GetValueOrDefault();
                                eport.Libre = albLin.AlbclilineaLibre.GetValueOrDefault();
                                if (!eport.IdPadre.HasValue) eport.IdComienzoCapitulo = eport.Id.GetValueOrDefault();
                            }
                        }
                        col_Port.Save();
                        albLin = null;
                        col_Port.Save();
                        break;
                }
            }

            return true;
        }

        /// <summary>
        /// Expands a DevExpress selection into plain data row handles. Handles that are not group
        /// rows are added directly, and group handles are walked by hijos_grid. hijos is appended
        /// to, never cleared, and duplicates are skipped, so a row selected both directly and
        /// through its group appears once, at its first position.
        /// </summary>
        public static void obtener_hijos_grid(int[] seleccion, ref GridView gridview1, ref List<int> hijos)
        {
            for (int i = 0; i < seleccion.Length; i++)
            {
                if (gridview1.IsGroupRow(seleccion[i]))
                {
                    //es un grupo, hay que recorrerlo
                    hijos_grid(ref hijos, seleccion[i], ref gridview1);
                }
                else
                {
                    if (!hijos.Contains(seleccion[i]))
                    {
                        hijos.Add(seleccion[i]);
                    }
                }
            }
        }

        /// <summary>
        /// A data row is added once. A group row is replaced by its child handles through
        /// GetChildRowCount and GetChildRowHandle, with a recursive call because a child may itself
        /// be a group. Example: group G holding subgroups G1 (rows 0 and 1) and G2 (row 2) yields
        /// 0, 1, 2.
        /// </summary>
        public static void hijos_grid(ref List<int> hijos, int elemento, ref GridView gridview1)
        {
            if (!gridview1.IsGroupRow(elemento))
            {
                if (!hijos.Contains(elemento))
                {
                    hijos.Add(elemento);
                }
            }
            else
            {
                int count = gridview1.GetChildRowCount(elemento);
                for (int j = 0; j < count; j++)
                {
                    int rowHandle = gridview1.GetChildRowHandle(elemento, j);
                    hijos_grid(ref hijos, rowHandle, ref gridview1);
                }
            }
        }

        /// <summary>
        /// DevExpress GridView version. It uses the same eight-name campos layout and the same
        /// Tipo_Doc values 1 to 5 as the DataGridView overload. Selected group rows are expanded
        /// into all their data rows, and values come from display text. Lines are added in the
        /// order obtener_hijos_grid returns them, and no madera.cfg filter is applied.
        /// </summary>
        public static bool Copia_PortaPapeles(int usuario, string[] campos, GridView Vista_Rejilla, string campo_Id = "", int Tipo_Doc = -1)
        {
            if (Vista_Rejilla.SelectedRowsCount == 0) //si no hay ninguno seleccionado está vacío y no hay grupos
                return true;

            ErpPortapapelesCollection col_Port = new ErpPortapapelesCollection();
            col_Port.Query.Where(col_Port.Query.Usuario == usuario);
            if (col_Port.Query.Load())
            {
                col_Port.MarkAllAsDeleted();
                col_Port.Save();
            }
            //obtener un array para mirar si padres y sus hijos están en el array de los elegidos

            int[] arr_seleccionados = Vista_Rejilla.GetSelectedRows();
            List<int> listHijos = new List<int>();

            // listHijos starts empty, so after this call it holds exactly the deduplicated data
            // row handles behind the selection.
            obtener_hijos_grid(arr_seleccionados, ref Vista_Rejilla, ref listHijos);

            // fin de mirar los seleccionados            

            for (int i = 0; i < listHijos.Count; i++)
            {
                ErpPortapapeles eport = col_Port.AddNew();
                eport.Usuario = usuario;

                // Display text is the formatted cell text, so a value shown with a currency symbol
                // fails decimal.Parse and is stored as 0. Only Importe retries with the Currency
                // style.
                eport.CodArt = Vista_Rejilla.GetRowCellDisplayText(listHijos[i], campos[0]);
                eport.DescArt = Vista_Rejilla.GetRowCellDisplayText(listHijos[i], campos[1]);
                if (campos[2] != "")
                {
                    try
                    {
                        eport.Cantidad = decimal.Parse(Vista_Rejilla.GetRowCellDisplayText(listHijos[i], campos[2]));
                    }
                    catch
                    {
                        eport.Cantidad = 0;
                    }
                }
                else
                    eport.Cantidad = 0;
                if (campos[3] != "")
                {
                    try
                    {
                        eport.Precio = decimal.Parse(Vista_Rejilla.GetRowCellDisplayText(listHijos[i], campos[3]));
                    }
                    catch
                    {
                        eport.Precio = 0;
                    }
                }
                else
                    eport.Precio = 0;
                if (campos[4] != "")
                {
                    try
                    {
                        eport.DtoCant = decimal.Parse(Vista_Rejilla.GetRowCellDisplayText(listHijos[i], campos[4]));
                    }
                    catch
                    {
                        eport.DtoCant = 0;
                    }
                }
                else
                    eport.DtoCant = 0;
                if (campos[5] != "")
                {
                    try
                    {
                        eport.DtoPor = decimal.Parse(Vista_Rejilla.GetRowCellDisplayText(listHijos[i], campos[5]));
                    }
                    catch
                    {
                        eport.DtoPor = 0;
                    }
                }
                else
                    eport.DtoPor = 0;
                if (campos[6] != "")
                {
                    try
                    {
                        eport.Iva = decimal.Parse(Vista_Rejilla.GetRowCellDisplayText(listHijos[i], campos[6]));
                    }
                    catch
                    {
                        eport.Iva = 0;
                    }
                }
                else
                    eport.Iva = 0;
                if (campos[7] != "")
                {
                    try
                    {
                        eport.Importe = decimal.Parse(Vista_Rejilla.GetRowCellDisplayText(listHijos[i], campos[7]));
                    }
                    catch
                    {
                        try
                        {
                            eport.Importe = decimal.Parse(Vista_Rejilla.GetRowCellDisplayText(listHijos[i], campos[7]), System.Globalization.NumberStyles.Currency);
                        }
                        catch
                        {
                            eport.Importe = 0;
                        }
                    }
                }
                else
                    eport.Importe = 0;
                if (campo_Id.Trim() != "" & Tipo_Doc != -1)
                {
                    switch (Tipo_Doc)
                    {
                        case 1:
                            ErpPresupuestoLineas presLin = new ErpPresupuestoLineas();
                            // A blank or non-numeric id text makes int.Parse throw, and that call
                            // is outside any try. The clipboard was already cleared and saved
                            // before the loop, while the new lines have not been saved yet.
                            if (Vista_Rejilla.GetRowCellDisplayText(listHijos[i], campo_Id) != null)
                            {
                                if (presLin.LoadByPrimaryKey(int.Parse(Vista_Rejilla.GetRowCellDisplayText(listHijos[i], campo_Id))))
                                {
                                    eport.DescAmpliada = presLin.PresLineaDescLarga;
                                    eport.DtoAnidados = presLin.PresLineaDescAnidados;
                                    eport.UnidadesPiezas = presLin.PreslineaUnidadesPiezas.GetValueOrDefault();
                                    eport.Medida1 = presLin.PreslineaMedida1.GetValueOrDefault();
                                    eport.Medida2 = presLin.PreslineaMedida2.GetValueOrDefault();
                                    eport.Medida3 = presLin.PreslineaMedida3.GetValueOrDefault();
                                    eport.Libre = presLin.PreslineaLibre.GetValueOrDefault();
                                }
                            }
                            presLin = null;
                            break;
                        case 2:
                            ErpAlbaranClienteLineas albLin = new ErpAlbaranClienteLineas();
                            if (Vista_Rejilla.GetRowCellDisplayText(listHijos[i], campo_Id) != null)
                            {
                                if (albLin.LoadByPrimaryKey(int.Parse(Vista_Rejilla.GetRowCellDisplayText(listHijos[i], campo_Id))))
                                {
                                    eport.DescAmpliada = albLin.AlbCliLineaDescLarga;
                                    eport.DtoAnidados = albLin.AlbCliLineaDescAnidados;
                                    eport.UnidadesPiezas = albLin.AlbclilineaUnidadesPiezas.GetValueOrDefault();
                                    eport.Medida1 = albLin.AlbclilineaMedida1.GetValueOrDefault();
                                    eport.Medida2 = albLin.AlbclilineaMedida2.GetValueOrDefault();
                                    eport.Medida3 = albLin.AlbclilineaMedida3.GetValueOrDefault();
                                    eport.Libre = albLin.AlbclilineaLibre.GetValueOrDefault();
                                }
                            }
                            albLin = null;
                            break;
                        case 3:
                            ErpPedidoClienteLineas pedCliLin = new ErpPedidoClienteLineas();
                            if (Vista_Rejilla.GetRowCellDisplayText(listHijos[i], campo_Id) != null)
                            {
                                if (pedCliLin.LoadByPrimaryKey(int.Parse(Vista_Rejilla.GetRowCellDisplayText(listHijos[i], campo_Id))))
                                {
                                    eport.DescAmpliada = pedCliLin.PedCliLineaDescLarga;
                                    eport.DtoAnidados = pedCliLin.PedCliLineaDescAnidados;
                                    eport.UnidadesPiezas = pedCliLin.PedCliLineaUnidadesPieza.GetValueOrDefault();
                                    eport.Medida1 = pedCliLin.PedCliLineaMedida1.GetValueOrDefault();
                                    eport.Medida2 = pedCliLin.PedCliLineaMedida2.GetValueOrDefault();
                                    eport.Medida3 = pedCliLin.PedCliLineaMedida3.GetValueOrDefault();
                                    eport.Libre = pedCliLin.PedCliLineaLibre.GetValueOrDefault();
                                }
                            }
                            pedCliLin = null;
                            break;
                        case 4:
                            ErpPedProvLineas pedProvLin = new ErpPedProvLineas();
                            if (Vista_Rejilla.GetRowCellDisplayText(listHijos[i], campo_Id) != null)
                            {
                                if (pedProvLin.LoadByPrimaryKey(int.Parse(Vista_Rejilla.GetRowCellDisplayText(listHijos[i], campo_Id))))
                                {
                                    eport.DtoAnidados = pedProvLin.PPLineaDescAnidados;
                                    eport.UnidadesPiezas = pedProvLin.PPLineaUnidadesPiezas.GetValueOrDefault();
                                    eport.Medida1 = pedProvLin.PPLineaMedida1.GetValueOrDefault();
                                    eport.Medida2 = pedProvLin.PPLineaMedida2.GetValueOrDefault();
                                    eport.Medida3 = pedProvLin.PPLineaMedida3.GetValueOrDefault();
                                    eport.Libre = 0;
                                }
                            }
                            pedProvLin = null;
                            break;
                        case 5:
                            ErpAlbProvLineas albProvLin = new ErpAlbProvLineas();
                            if (Vista_Rejilla.GetRowCellDisplayText(listHijos[i], campo_Id) != null)
                            {
                                if (albProvLin.LoadByPrimaryKey(int.Parse(Vista_Rejilla.GetRowCellDisplayText(listHijos[i], campo_Id))))
                                {
                                    eport.DtoAnidados = albProvLin.APLineaDescAnidados;
                                    eport.UnidadesPiezas = albProvLin.APLineaUnidadesPiezas.GetValueOrDefault();
                                    eport.Medida1 = albProvLin.APLineaMedida1.GetValueOrDefault();
                                    eport.Medida2 = albProvLin.APLineaMedida2.GetValueOrDefault();
                                    eport.Medida3 = albProvLin.APLineaMedida3.GetValueOrDefault();
                                    eport.Libre = 0;
                                }
                            }
                            pedProvLin = null;
                            break;
                    }
                }
            }
            // One Save writes every line built from the expanded selection.
            col_Port.Save();

            return true;
        }

        /// <summary>
        /// Copia el Documento al Portapapeles
        /// </summary>
        public static bool Copia_PortaPapeles(int usuario, string[] campos, C1.Win.C1FlexGrid.C1FlexGrid Vista_Rejilla, string Id_Ticket)
        {
            // C1FlexGrid version. It copies every row from index 1 onward, not just a selection,
            // and stamps each row with Id_Ticket so that Pega_PortaPapeles can fetch the lines by
            // ticket instead of by user. Row 0 is never read, so a grid holding only row 0 still
            // clears the clipboard and adds nothing. Importe has no Currency retry here.
            if (Vista_Rejilla.Rows.Count == 0) return true;
            ErpPortapapelesCollection col_Port = new ErpPortapapelesCollection();
            col_Port.Query.Where(col_Port.Query.Usuario.Equal(usuario));
            if (col_Port.Query.Load())
            {
                col_Port.MarkAllAsDeleted();
                col_Port.Save();
            }
            for (int i = 1; i < Vista_Rejilla.Rows.Count; i++)
            {
                ErpPortapapeles eport = col_Port.AddNew();
                eport.Usuario = usuario;
                // The grid indexer returns an object. For code and description, ToString is called
                // outside any try, so a cell with no value throws here.
                eport.CodArt = Vista_Rejilla[i, campos[0]].ToString();
                eport.DescArt = Vista_Rejilla[i, campos[1]].ToString();
                if (campos[2] != "")
                {
                    try
                    {
                        eport.Cantidad = decimal.Parse(Vista_Rejilla[i, campos[2]].ToString());
                    }
                    catch
                    {
                        eport.Cantidad = 0;
                    }
                }
                else
                    eport.Cantidad = 0;
                if (campos[3] != "")
                {
                    try
                    {
                        eport.Precio = decimal.Parse(Vista_Rejilla[i, campos[3]].ToString());
                    }
                    catch
                    {
                        eport.Precio = 0;
                    }
                }
                else
                    eport.Precio = 0;
                if (campos[4] != "")
                {
                    try
                    {
                        eport.DtoCant = decimal.Parse(Vista_Rejilla[i, campos[4]].ToString());
                    }
                    catch
                    {
                        eport.DtoCant = 0;
                    }
                }
                else
                    eport.DtoCant = 0;
                if (campos[5] != "")
                {
                    try
                    {
                        eport.DtoPor = decimal.Parse(Vista_Rejilla[i, campos[5]].ToString());
                    }
                    catch
                    {
                        eport.DtoPor = 0;
                    }
                }
                else
                    eport.DtoPor = 0;
                if (campos[6] != "")
                {
                    try
                    {
                        eport.Iva = decimal.Parse(Vista_Rejilla[i, campos[6]].ToString());
                    }
                    catch
                    {
                        eport.Iva = 0;
                    }
                }
                else
                    eport.Iva = 0;
                if (campos[7] != "")
                {
                    try
                    {
                        eport.Importe = decimal.Parse(Vista_Rejilla[i, campos[7]].ToString());
                    }
                    catch
                    {
                        eport.Importe = 0;
                    }
                }
                else
                    eport.Importe = 0;
                eport.IdTicket = Id_Ticket;
            }
            col_Port.Save();
            return true;
        }

        /// <summary>
        /// Pega el Portapapeles en el Documento nuevo
        /// </summary>
        public static string[] Pega_PortaPapeles(int usuario, string Id_Ticket)
        {
            // With a blank Id_Ticket the user's rows are loaded; otherwise every row carrying that
            // ticket is loaded, whatever its user. Rows are sorted by Id ascending, so lines come
            // back in the order they were saved. The method returns null, not an empty array, when
            // nothing matches.
            string[] Importes = null;
            ErpPortapapelesCollection col_Port = new ErpPortapapelesCollection();
            if (Id_Ticket.Trim() == "")
            {
                col_Port.Query.Where(col_Port.Query.Usuario.Equal(usuario));
            }
            else
            {
                col_Port.Query.Where(col_Port.Query.IdTicket.Equal(Id_Ticket));
            }
            col_Port.Query.OrderBy(col_Port.Query.Id.Ascending);
            if (col_Port.Query.Load())
            {
                // Array.Resize on a null reference allocates a new array of the requested length,
                // one slot per loaded row.
                Array.Resize(ref Importes, col_Port.Count);
                string linea = "";
                int i = 0;
                foreach (ErpPortapapeles port in col_Port)
                {
                    // Each line has ten '|'-separated fields: code, description, quantity, price,
                    // amount discount, percent discount, IVA, amount, clipboard Id and purchase
                    // price. Decimals use current-culture formatting. The middle fields are read
                    // with .Value, so a NULL in any of them throws InvalidOperationException; only
                    // the purchase price defaults to 0.
                    linea = port.CodArt + "|";
                    linea += port.DescArt + "|";
                    linea += port.Cantidad.Value.ToString() + "|";
                    linea += port.Precio.Value.ToString() + "|";
                    linea += port.DtoCant.Value.ToString() + "|";
                    linea += port.DtoPor.Value.ToString() + "|";
                    linea += port.Iva.Value.ToString() + "|";
                    linea += port.Importe.Value.ToString() + "|";
                    linea += port.Id.Value.ToString() + "|";
                    linea += port.PrecioCompra.GetValueOrDefault().ToString();

                    Importes[i] = linea;
                    i++;
                }
            }
            return Importes;
        }

        /// <summary>
        /// Returns one string array per chapter. The user's clipboard rows are grouped by
        /// IdComienzoCapitulo, with NULL counted as 0, and each group is reloaded by Id. Lines are
        /// serialized as in Pega_PortaPapeles but with nine fields, without the purchase price. An
        /// empty list, not null, comes back when the user has no rows.
        /// </summary>
        public static List<string[]> Pega_PortaPapeles_Trae_Por_Capitulo(int usuario)
        {
            List<string[]> Lineas = new List<string[]>();
            Dictionary<int, List<int>> dicCapitulos = new Dictionary<int, List<int>>();
            ErpPortapapeles port = new ErpPortapapeles();

            port.Query.es.Top = 1;
            port.Query.OrderBy(port.Query.Id.Ascending);
            ErpPortapapelesCollection col_Port = new ErpPortapapelesCollection();
            col_Port.Query.Where(col_Port.Query.Usuario.Equal(usuario));


            if (col_Port.Query.Load())
            {

                //Es una query multiple
                foreach (ErpPortapapeles rPort in col_Port)
                {
                    // Maps each chapter start id to the clipboard row ids that share it, in load
                    // order. Example: rows 10 (start 10), 11 (start NULL) and 12 (start 12) give
                    // {10:[10], 0:[11], 12:[12]}.
                    if (!dicCapitulos.ContainsKey(rPort.IdComienzoCapitulo.GetValueOrDefault()))
                    {
                        List<int> lLineasDeCapitulo = new List<int>();
                        lLineasDeCapitulo.Add(rPort.Id.GetValueOrDefault());
                        dicCapitulos.Add(rPort.IdComienzoCapitulo.GetValueOrDefault(), lLineasDeCapitulo);
                    }
                    else
                        //ya esta añadido el capitulo                        
                        dicCapitulos[rPort.IdComienzoCapitulo.GetValueOrDefault()].Add(rPort.Id.GetValueOrDefault());
                }

                //Ya tengo cada uno de los capitulos con el id de las líneas del portapapeles
                foreach (List<int> l_Id_Lineas in dicCapitulos.Values)
                {
                    //traerlos
                    col_Port.QueryReset();
                    // QueryReset runs before this Where, so the user filter is dropped and only
                    // the Id list applies. The outer loop walks dicCapitulos, not col_Port, so
                    // reloading col_Port here does not touch the sequence being iterated. No
                    // ordering is set on this query.
                    col_Port.Query.Where(col_Port.Query.Id.In(l_Id_Lineas));
                    if (col_Port.Query.Load())
                    {
                        string[] Importes = null;
                        // Each chapter gets its own array, sized to the rows just reloaded for
                        // that chapter.
                        Array.Resize(ref Importes, col_Port.Count);
                        string linea = "";
                        int i = 0;
                        foreach (ErpPortapapeles port1 in col_Port)
                        {
                            linea = port1.CodArt + "|";
                            linea += port1.DescArt + "|";
                            linea += port1.Cantidad.Value.ToString() + "|";
                            linea += port1.Precio.Value.ToString() + "|";
                            linea += port1.DtoCant.Value.ToString() + "|";
                            linea += port1.DtoPor.Value.ToString() + "|";
                            linea += port1.Iva.Value.ToString() + "|";
                            linea += port1.Importe.Value.ToString() + "|";
                            // The clipboard Id is the last field here, with no trailing '|'.
                            linea += port1.Id.Value.ToString();

                            Importes[i] = linea;
                            i++;
                        }

                        Lineas.Add(Importes);
                    }
                }
            }
            return Lineas;
        }

        /// <summary>
        /// Copies DescAmpliada from clipboard row IdPorta into document line Idlinea and saves that
        /// line. Tipo_Doc 1 targets ErpPresupuestoLineas and 2 targets ErpAlbaranClienteLineas; any
        /// other value, or a missing clipboard row or line, changes nothing. These numbers match
        /// the grid overloads, not the TreeList overload, where presupuesto is 0.
        /// </summary>
        public static void Actualiza_Desc_Ampliada_desde_Portapapeles(int Idlinea, int IdPorta, int Tipo_Doc)
        {

            ErpPortapapeles Port = new ErpPortapapeles();
            if (Port.LoadByPrimaryKey(IdPorta))
            {
                switch (Tipo_Doc)
                {
                    case 1:

                        ErpPresupuestoLineas presLin = new ErpPresupuestoLineas();
                        if (presLin.LoadByPrimaryKey(Idlinea))
                        {
                            presLin.PresLineaDescLarga = Port.DescAmpliada;
                            presLin.Save();
                        }
                        presLin = null;
                        break;
                    case 2:
                        ErpAlbaranClienteLineas albLin = new ErpAlbaranClienteLineas();
                        if (albLin.LoadByPrimaryKey(Idlinea))
                        {
                            albLin.AlbCliLineaDescLarga = Port.DescAmpliada;
                            albLin.Save();
                        }
                        albLin = null;
                        break;
                }
            }
        }


        /// <summary>
        /// Copia el Documento al TPV virtual
        /// </summary>
        public static bool Copia_al_TPV_Virtual(int usuario, string[] campos, C1.Win.C1FlexGrid.C1FlexGrid Vista_Rejilla, string Id_TPV
            , int cliente, string codtarifa, int dependiente, string serie)
        {
            // Appends the grid rows from index 1 onward to the virtual TPV named Id_TPV, stamping
            // each with client, tariff, salesperson and series. Nothing is removed first, so two
            // calls with the same name leave two copies of each line. campos needs at least nine
            // names: the eight clipboard positions plus index 8 for the IVA-inclusive price.
            if (Vista_Rejilla.Rows.Count == 0) return true;
            ErpVirtualTpvCollection col_Port = new ErpVirtualTpvCollection();
            for (int i = 1; i < Vista_Rejilla.Rows.Count; i++)
            {
                ErpVirtualTpv eport = col_Port.AddNew();
                eport.Usuario = usuario;
                eport.CodArt = Vista_Rejilla[i, campos[0]].ToString(); //codigo
                eport.DescArt = Vista_Rejilla[i, campos[1]].ToString(); // descripcion
                // TextPrecio comes from the fixed column "AlbCliLinea_codseccion", not from
                // campos. Blank text becomes null, and a missing column or an empty cell throws
                // inside the try and also leaves null.
                try
                {
                    eport.TextPrecio = Vista_Rejilla[i, "AlbCliLinea_codseccion"].ToString();
                    if (eport.TextPrecio.Trim() == "") eport.TextPrecio = null;
                }
                catch
                {
                    eport.TextPrecio = null;
                }
                if (campos[2] != "") // cantidad
                {
                    try
                    {
                        eport.Cantidad = decimal.Parse(Vista_Rejilla[i, campos[2]].ToString());
                    }
                    catch
                    {
                        eport.Cantidad = 0;
                    }
                }
                else
                    eport.Cantidad = 0;

                // IVA and the IVA-inclusive price are parsed before Precio because the net price
                // is computed from both of them.
                if (campos[6] != "") // iva 
                {
                    try
                    {
                        eport.Iva = decimal.Parse(Vista_Rejilla[i, campos[6]].ToString());
                    }
                    catch
                    {
                        eport.Iva = 0;
                    }
                }
                else
                    eport.Iva = 0;

                if (campos[8] != "") // precio iva 
                {
                    try
                    {
                        eport.PrecioIva = decimal.Parse(Vista_Rejilla[i, campos[8]].ToString());
                    }
                    catch
                    {
                        eport.PrecioIva = 0;
                    }
                }
                else
                    eport.PrecioIva = 0;

                // campos[3] only decides whether the net price is computed; that cell is never
                // read. Precio is PrecioIva / (1 + Iva/100), rounded to EmpresaData.DECIMALES
                // places with halves away from zero. With 2 decimals, 12.10 at 21 gives 12.10 /
                // 1.21 = 10.00, and 10.00 at 21 gives 8.2644… rounded to 8.26. An Iva of -100
                // divides by zero, is caught, and stores 0.
                if (campos[3] != "")//precio sin iva
                {
                    try
                    {
                        eport.Precio = Math.Round(eport.PrecioIva.GetValueOrDefault() / (decimal.One + (eport.Iva.GetValueOrDefault() / 100)),
                            TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    }
                    catch
                    {
                        eport.Precio = 0;
                    }
                }
                else
                    eport.Precio = 0;

                if (campos[4] != "") //dto
                {
                    try
                    {
                        eport.DtoCant = decimal.Parse(Vista_Rejilla[i, campos[4]].ToString());
                    }
                    catch
                    {
                        eport.DtoCant = 0;
                    }
                }
                else
                    eport.DtoCant = 0;
                if (campos[5] != "") //dto por
                {
                    try
                    {
                        eport.DtoPor = decimal.Parse(Vista_Rejilla[i, campos[5]].ToString());
                    }
                    catch
                    {
                        eport.DtoPor = 0;
                    }
                }
                else
                    eport.DtoPor = 0;

                if (campos[7] != "") //importe
                {
                    try
                    {
                        eport.Importe = decimal.Parse(Vista_Rejilla[i, campos[7]].ToString());
                    }
                    catch
                    {
                        eport.Importe = 0;
                    }
                }
                else
                    eport.Importe = 0;
                // The same header values go on every line, which is how elimina_lineas_tpv_virtual
                // and existe_id_tpv later find the whole set by name.
                eport.NombreTPV = Id_TPV;
                eport.Cliente = cliente;
                eport.Tarifa = codtarifa;
                eport.Dependiente = dependiente;
                eport.Serie = serie;
            }
            // One Save commits all appended lines together.
            col_Port.Save();
            return true;
        }

        #region usado en la copia de piezas para madera a un TPV virtual

        /// <summary>
        /// Wood variant. It builds virtual TPV lines from a table of albarán lines, then attaches
        /// piece and regularization rows to each saved line. sub_ordenes maps a line row to its
        /// ErpSubOrdenTrabajo, suborden_consumo maps that to its consumption rows, and
        /// lista_regularizacion maps a line row to its ErpPiezasRegularizacion list. Like
        /// Copia_al_TPV_Virtual, it appends without clearing.
        /// </summary>
        public static bool Copia_al_TPV_Virtual_madera(int usuario, AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASDataTable lineas,
            Dictionary<AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow, ErpSubOrdenTrabajo> sub_ordenes,
            Dictionary<AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow, List<ErpPiezasRegularizacion>> lista_regularizacion,
            Dictionary<ErpSubOrdenTrabajo, ErpConsumoSubOrdenCollection> suborden_consumo,
             string Id_TPV
            , int cliente, string codtarifa, int dependiente, string serie)
        {
            if (lineas.Count == 0) return true;
            ErpVirtualTpvCollection col_Port = new ErpVirtualTpvCollection();
            Dictionary<ErpVirtualTpv, List<ErpPiezasRegularizacion>> dic_Regula = new Dictionary<ErpVirtualTpv, List<ErpPiezasRegularizacion>>();
            Dictionary<ErpVirtualTpv, ErpConsumoSubOrdenCollection> dic_Consumo = new Dictionary<ErpVirtualTpv, ErpConsumoSubOrdenCollection>();
            foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow drTraida in lineas)
            {
                // Deleted rows are skipped because reading the columns of a deleted DataRow
                // throws.
                if (drTraida.RowState != DataRowState.Deleted)
                {
                    ErpVirtualTpv eport = col_Port.AddNew();
                    eport.Usuario = usuario;
                    eport.CodArt = drTraida.AlbCliLinea_CodArticulo;
                    eport.DescArt = drTraida.AlbCliLinea_prodDescripcion;
                    // Typed DataRow getters throw when the column holds DBNull. Each try turns
                    // that into null or 0 for its field, so one missing value never stops the
                    // line.
                    try
                    {
                        eport.TextPrecio = drTraida.AlbCliLinea_codseccion;
                        if (eport.TextPrecio.Trim() == "") eport.TextPrecio = null;
                    }
                    catch
                    {
                        eport.TextPrecio = null;
                    }
                    try
                    {
                        eport.Cantidad = drTraida.AlbCliLinea_Cantidad;
                    }
                    catch
                    {
                        eport.Cantidad = 0;
                    }
                    try
                    {
                        eport.Iva = drTraida.AlbCliLinea_PorcIVA;
                    }
                    catch
                    {
                        eport.Iva = 0;
                    }
                    try
                    {
                        eport.PrecioIva = drTraida.AlbCliLinea_PrecioIva;
                    }
                    catch
                    {
                        eport.PrecioIva = 0;
                    }
                    try
                    {
                        // Same net-price formula as Copia_al_TPV_Virtual: 12.10 with IVA 21 gives
                        // 10.00 when DECIMALES is 2.
                        eport.Precio = Math.Round(eport.PrecioIva.GetValueOrDefault() / (decimal.One + (eport.Iva.GetValueOrDefault() / 100)),
                            TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    }
                    catch
                    {
                        eport.Precio = 0;
                    }
                    try
                    {
                        eport.DtoCant = drTraida.AlbCliLinea_DctoLineal;
                    }
                    catch
                    {
                        eport.DtoCant = 0;
                    }
                    try
                    {
                        eport.DtoPor = drTraida.AlbCliLinea_PorcDto;
                    }
                    catch
                    {
                        eport.DtoPor = 0;
                    }
                    try
                    {
                        // Importe is taken from the IVA-inclusive line total, not recomputed from
                        // price and quantity.
                        eport.Importe = drTraida.AlbCliLinea_TotalIva;
                    }
                    catch
                    {
                        eport.Importe = 0;
                    }
                    eport.NombreTPV = Id_TPV;
                    eport.Cliente = cliente;
                    eport.Tarifa = codtarifa;
                    eport.Dependiente = dependiente;
                    eport.Serie = serie;
                    //asignarle el detalle de las piezas
                    if (sub_ordenes.ContainsKey(drTraida))
                    {
                        // suborden_consumo is indexed directly, so a sub-order absent from it
                        // throws KeyNotFoundException. Sub-orders with no consumption rows are
                        // left out of dic_Consumo. Each eport is a new entity, so the Add calls
                        // cannot collide on the key.
                        if (suborden_consumo[sub_ordenes[drTraida]].Count > 0)
                        {
                            dic_Consumo.Add(eport, suborden_consumo[sub_ordenes[drTraida]]);
                        }
                    }
                    if (lista_regularizacion.ContainsKey(drTraida))
                    {
                        dic_Regula.Add(eport, lista_regularizacion[drTraida]);
                    }
                }
            }
            // The lines are saved before any child row is built, because each child takes its
            // VirtualLineaFk from the Id of its key line after this save.
            col_Port.Save();
            // ahora las piezas/regularizacion
            if (dic_Consumo.Count > 0)
            {
                // Each consumption row becomes one ErpTpvVirtualPiezas with its quantity, piece
                // measure and package, linked to the line's Id. Each of these is saved
                // individually.
                foreach (KeyValuePair<ErpVirtualTpv, ErpConsumoSubOrdenCollection> kvp in dic_Consumo)
                {
                    if (kvp.Value.Count > 0)
                    {
                        foreach (ErpConsumoSubOrden consumo in kvp.Value)
                        {
                            ErpTpvVirtualPiezas addPieza = new ErpTpvVirtualPiezas();
                            addPieza.AddNew();
                            addPieza.VirtualCantidad = consumo.Cantidad.GetValueOrDefault();
                            addPieza.VirtualMedida = consumo.MedidaPieza.GetValueOrDefault();
                            addPieza.VirtualPaquete = consumo.PaqueteFk;
                            addPieza.VirtualLineaFk = kvp.Key.Id.GetValueOrDefault();
                            addPieza.Save();
                        }
                    }
                }

            }
            if (dic_Regula.Count > 0)
            {
                // Each regularization becomes one ErpTpvVirtualRegularizacion holding its IdRegula
                // and the line's Id, saved one by one.
                foreach (KeyValuePair<ErpVirtualTpv, List<ErpPiezasRegularizacion>> kvp in dic_Regula)
                {
                    foreach (ErpPiezasRegularizacion regula in kvp.Value)
                    {
                        ErpTpvVirtualRegularizacion addRegula = new ErpTpvVirtualRegularizacion();
                        addRegula.AddNew();
                        addRegula.VirtualRegularizacionFk = regula.IdRegula.GetValueOrDefault();
                        addRegula.VirtualLineaFk = kvp.Key.Id.GetValueOrDefault();
                        addRegula.Save();
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Returns true when at least one virtual TPV line carries that name, since Load reports
        /// whether any row was loaded.
        /// </summary>
        public static bool existe_id_tpv(string id_tpv)
        {
            ErpVirtualTpvCollection ecol = new ErpVirtualTpvCollection();
            ecol.Query.Where(ecol.Query.NombreTPV.Equal(id_tpv));
            return ecol.Query.Load();
        }

        /// <summary>
        /// Rebuilds the dropdown with one item per distinct NombreTPV. Each item's Tag holds the
        /// name and its Click goes to evento, so the handler can read the TPV name from the
        /// sender's Tag. Any exception is swallowed, leaving whatever items were added before it.
        /// </summary>
        public static void rellenaListaTPVS(ToolStripMenuItem lista, EventHandler evento)
        {
            lista.DropDownItems.Clear();
            bool hayListados = false;
            try
            {
                ErpVirtualTpvCollection ecol = new ErpVirtualTpvCollection();
                // Selects only NombreTPV with DISTINCT, so each name appears once however many
                // lines it has.
                ecol.Query.Select(ecol.Query.NombreTPV.Distinct()); ecol.Query.es.Distinct = true;
                if (ecol.Query.Load())
                {
                    foreach (ErpVirtualTpv linea in ecol)
                    {
                        ToolStripItem it = lista.DropDownItems.Add(linea.NombreTPV);
                        it.Tag = linea.NombreTPV; it.Click += new EventHandler(evento.Invoke);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Deletes the piece and regularization rows of every line before the lines themselves, so
        /// no child row is left pointing through VirtualLineaFk at a removed line. This runs two
        /// child queries per line, and does nothing when no line has that name.
        /// </summary>
        public static void elimina_lineas_tpv_virtual(string id_tpv)
        {
            //eliminar el contenido de esa id_tpv
            ErpVirtualTpvCollection ecolIdTpv = new ErpVirtualTpvCollection();
            ecolIdTpv.Query.Where(ecolIdTpv.Query.NombreTPV.Equal(id_tpv));
            if (ecolIdTpv.Query.Load())
            {
                foreach (ErpVirtualTpv linea in ecolIdTpv)
                {
                    ErpTpvVirtualPiezasCollection ecolVirtual = new ErpTpvVirtualPiezasCollection();
                    ecolVirtual.Query.Where(ecolVirtual.Query.VirtualLineaFk.Equal(linea.Id.GetValueOrDefault()));
                    if (ecolVirtual.Query.Load())
                    {
                        ecolVirtual.MarkAllAsDeleted();
                        ecolVirtual.Save();
                    }
                    ErpTpvVirtualRegularizacionCollection ecolRegula = new ErpTpvVirtualRegularizacionCollection();
                    ecolRegula.Query.Where(ecolRegula.Query.VirtualLineaFk.Equal(linea.Id.GetValueOrDefault()));
                    if (ecolRegula.Query.Load())
                    {
                        ecolRegula.MarkAllAsDeleted();
                        ecolRegula.Save();
                    }
                }
                ecolIdTpv.MarkAllAsDeleted();
                ecolIdTpv.Save();
            }
        }
        #endregion
        #region usado cuando se leen lineas desde el lector
        /// <summary>
        /// Reads scanner strings of the form "code&lt;TAB&gt;quantity". It clears the user's
        /// clipboard, then turns each valid string into a clipboard line priced from its
        /// ErpProducto. Any string that fails adds an error message. After the save, if errors are
        /// shown, the user's whole clipboard is deleted again and false is returned, so either
        /// every line is kept or none.
        /// </summary>
        public static bool copia_portapapeles_lector(int usuario,List<string> leidos)
        {
            bool salida = true;
            frmVisorErrores vis = new frmVisorErrores();
            vis.Errores.Clear();
            bool resultado = true;

            ErpPortapapelesCollection col_Port = new ErpPortapapelesCollection();
            col_Port.Query.Where(col_Port.Query.Usuario.Equal(usuario));
            if (col_Port.Query.Load())
            {
                col_Port.MarkAllAsDeleted();
                col_Port.Save();
            }
            ErpProducto prod = new ErpProducto();
            foreach (string linea in leidos)
            {
                // DoEvents lets the window repaint during a long list, and any other queued UI
                // events may run between strings too.
                System.Windows.Forms.Application.DoEvents();
                string[] datosLinea = linea.Split('\t');
                resultado = true;
                string cod = "";
                if (datosLinea.Length == 2)
                {//tenemos el codigo del articulo y la cantidad
                    // devuelve_cod_articulo_new resolves the scanned text to an article code; "-1"
                    // means no match. The error text below names code, barcode and supplier
                    // reference as accepted inputs.
                    cod = Funciones_Estandar.devuelve_cod_articulo_new(datosLinea[0], 1);//obtener el cod de arti 
                    resultado = (cod != "-1");

                    if (resultado)//localizar el producto
                    {
                        prod.QueryReset();
                        prod.Query.Where(prod.Query.ProductoCodigo.Equal(cod));
                        // prod is reused for each string, with QueryReset first. A code that
                        // resolves but whose product does not load sets resultado to false without
                        // any message, so that string is dropped and does not trigger the
                        // rollback.
                        resultado = prod.Query.Load();
                    }
                    else
                    {
                        vis.Nueva_Linea("El código introducido no existe en la aplicación (código / Cod. Barras /Ref. Prov) : " + datosLinea[0]);
                    }
                }
                else
                {
                    resultado = false;
                    vis.Nueva_Linea("Longitud de cadena incorrecta : " + linea);
                }
                if (resultado)
                {//tenemos producto q insertar en el portapapeles

                    ErpPortapapeles newLinea = col_Port.AddNew();
                    newLinea.Usuario = usuario;
                    newLinea.CodArt = prod.ProductoCodigo;
                    newLinea.DescArt = prod.ProductoDescripcion;
                    // The quantity is parsed outside any try, so a non-numeric quantity throws out
                    // of the method after the clipboard was cleared.
                    newLinea.Cantidad = decimal.Parse(datosLinea[1]);
                    newLinea.DtoCant = 0;
                    // Iva_Inc_Precios picks the IVA-inclusive or net sale price. Importe is
                    // quantity times that price with no discount: 3 × 4.50 = 13.50.
                    if (TiendaComun.KeyData.Iva_Inc_Precios)
                    {
                        newLinea.Precio =prod.ProductoPrecioVenta1.GetValueOrDefault(); 
                    }else
                        newLinea.Precio = prod.ProductoPrecioVenta1SinIva.GetValueOrDefault();
                    newLinea.Importe = newLinea.Cantidad.GetValueOrDefault() *newLinea.Precio.GetValueOrDefault();
                    newLinea.DtoPor =0;
                    newLinea.DescAmpliada = prod.ProductoDescLarga;
                    newLinea.DtoAnidados = "";
                    newLinea.Iva = prod.ProductoPorcIvaVenta.GetValueOrDefault();
                    newLinea.PrecioCompra =prod.ProductoPrecioCompraSinIva.GetValueOrDefault();
                }
                
            }
            col_Port.Save();
            //mostrar errores si hay alguno
            if (vis.muestra)
            {
                // The error dialog is shown modally, then disposed. The user's rows, including
                // those from valid strings just saved, are loaded again and deleted.
                vis.ShowDialog();
                vis.Dispose();
                salida = false;
                //eliminar lo que se haya añadido
                col_Port.Query.Where(col_Port.Query.Usuario.Equal(usuario));
                if (col_Port.Query.Load())
                {
                    col_Port.MarkAllAsDeleted();
                    col_Port.Save();
                }
            }
            vis = null;
            return salida;
        }

        /// <summary>
        /// Scanner version for a virtual TPV. Valid strings are appended as lines named Id_TPV with
        /// client, tariff and salesperson; Serie is not set and TextPrecio is null. On any error,
        /// elimina_lineas_tpv_virtual removes every line with that TPV name, including lines stored
        /// by earlier calls.
        /// </summary>
        public static bool Copia_al_TPV_Virtual_del_Lector(int usuario, string Id_TPV
            , int cliente, string codtarifa, int dependiente, List<string> leidos)
        {
            bool salida = true;
            frmVisorErrores vis = new frmVisorErrores();
            vis.Errores.Clear();
            ErpProducto prod = new ErpProducto();

            ErpVirtualTpvCollection col_Port = new ErpVirtualTpvCollection();
            bool resultado = true;
            foreach (string linea in leidos)
            {
                System.Windows.Forms.Application.DoEvents();
                string[] datosLinea = linea.Split('\t');
                resultado = true;
                string cod = "";
                if (datosLinea.Length == 2)
                {//tenemos el codigo del articulo y la cantidad
                    cod = Funciones_Estandar.devuelve_cod_articulo_new(datosLinea[0], 1);//obtener el cod de arti 
                    resultado = (cod != "-1");

                    if (resultado)//localizar el producto
                    {
                        prod.QueryReset();
                        prod.Query.Where(prod.Query.ProductoCodigo.Equal(cod));
                        resultado = prod.Query.Load();
                    }
                    else
                    {
                        vis.Nueva_Linea("El código introducido no existe en la aplicación (código / Cod. Barras /Ref. Prov) : " + datosLinea[0]);
                    }
                }
                else
                {
                    resultado = false;
                    vis.Nueva_Linea("Longitud de cadena incorrecta : " + linea);
                }
                if (resultado)
                {//tenemos producto q insertar en el TPV virtual

                    ErpVirtualTpv newLinea = col_Port.AddNew();
                    newLinea.Usuario = usuario;
                    newLinea.CodArt = prod.ProductoCodigo;
                    newLinea.DescArt = prod.ProductoDescripcion;
                    newLinea.TextPrecio = null;
                    newLinea.Cantidad = decimal.Parse(datosLinea[1]);
                    newLinea.Iva = prod.ProductoPorcIvaVenta.GetValueOrDefault();
                    // Both prices come straight from the product, not from the formula used in
                    // Copia_al_TPV_Virtual. Importe is the IVA-inclusive price times quantity, so
                    // 2 × 12.10 gives 24.20.
                    newLinea.PrecioIva = prod.ProductoPrecioVenta1.GetValueOrDefault();
                    newLinea.Precio = prod.ProductoPrecioVenta1SinIva.GetValueOrDefault();
                    newLinea.DtoCant =0;
                    newLinea.DtoPor = 0;    
                    newLinea.Importe = newLinea.PrecioIva.GetValueOrDefault() * newLinea.Cantidad.GetValueOrDefault();                    
                    newLinea.NombreTPV = Id_TPV;
                    newLinea.Cliente = cliente;
                    newLinea.Tarifa = codtarifa;
                    newLinea.Dependiente = dependiente;   
                }

            }
            // One Save commits the valid lines before errors are checked. On errors the rollback
            // then deletes them through a separate call by TPV name.
            col_Port.Save();
            //mostrar errores si hay alguno
            if (vis.muestra)
            {
                vis.ShowDialog();
                vis.Dispose();
                salida = false;
                //eliminar lo que se haya añadido
                elimina_lineas_tpv_virtual(Id_TPV.Trim());
            }
            vis = null;
            return salida;
        }
        #endregion
    }
}
