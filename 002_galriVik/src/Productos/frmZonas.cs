using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSpellChecker;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ControlFormulario;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Productos
{
    /// <summary>
    /// Formulario maestro de zonas
    /// </summary>
    public partial class frmZonas : FormBase
    {
        /// <summary>
        /// paso 1
        /// </summary>
        private int m_sEstadoDato = 0;
        /// <summary>
        /// Private variable
        /// </summary>
        private bool _bCambioDato = false;


        /// <summary>
        /// Publica la variable para conocer si es nuevo
        /// </summary>
        public bool modo_nuevo = false;

        #region paso n   -------- Constructores ----------
        /// <summary>
        /// Constructor por defecto de la clase
        /// </summary>
        public frmZonas()
        {
            InitializeComponent();
            // With no id given the form starts without a stored zone, so sections cannot be opened
            // yet.
            bSecciones.Enabled = false;
        }

        /// <summary>
        /// Evento cambioDatos definido por el Formulario
        /// </summary>
        public event System.EventHandler cambioDatos;
        /// <summary>
        /// Metodo que lanza el evento cambioDatos
        /// </summary>
        /// <param name="e"></param>
        protected virtual void oncambioDatos(EventArgs e)
        {
            // The null check avoids invoking the event when nothing has subscribed.
            if (cambioDatos != null)
                cambioDatos(this, e);
        }

        /// <summary>
        /// Cambiar el estado de los botones de la barra de navegacion
        /// cuando es una edicion o de un nuevo registro
        /// </summary>
        /// <param name="nuevo">True-Nuevo,False-Editar</param>
        private void barraMenu(bool nuevo)
        {
            // In new mode the add button and the first and previous buttons are hidden, and
            // sections stay disabled until the row is saved.
            if (nuevo)
            {
                bindingNavigatorAddNewItem.Visible = false;
                bindingNavigatorDeleteItem.Visible = true;
                bGuardar.Visible = true;
                bindingNavigatorMoveFirstItem.Visible = false;
                bindingNavigatorMovePreviousItem.Visible = false;
                bSecciones.Enabled =false ;
            }
            else
            {
                bSecciones.Enabled = true;
                bindingNavigatorAddNewItem.Visible = true;
                bindingNavigatorDeleteItem.Visible = true;
                bGuardar.Visible = true;
                bindingNavigatorMoveFirstItem.Visible = true;
                bindingNavigatorMovePreviousItem.Visible = true;
            }
        }
        
        /// <summary>
        /// paso 12 Evento CambioDatosElemento definido por el Formulario
        /// </summary>
        public event System.EventHandler CambioDatosElemento;
        /// <summary>
        /// paso 12 Metodo que lanza el evento
        /// </summary>
        /// <param name="e"></param>
        protected virtual void onCambioDatosElemento(EventArgs e)
        {
            if (CambioDatosElemento != null)
                CambioDatosElemento(this, e);
        }
        /// <summary>
        /// Constructor que recibe un Entero
        /// </summary>
        /// <param name="iCodDato">iCodDato</param>
        public frmZonas(int iCodDato)
        {
            InitializeComponent();
            m_sEstadoDato = iCodDato;
            // An id is expected to name an existing zone, so sections start enabled; Load disables
            // them again if the id is not found.
            bSecciones.Enabled = true;
        }
        #endregion

        #region Apartado de Eventos de un formulario


        /// <summary>
        /// paso a Evento load del formulario donde implementaremos 
        /// toda la logica de carga del mismo,busqueda de datos en la tabla,rellenar los componentes del formulario con los datos recogidos
        /// </summary>
        /// <param name="sender">Objeto que invoca el evento</param>
        /// <param name="e">Parametros del evento</param>
        private void frmZonas_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            //paso b - cargamos todos los datos existentes
            //en la tabla en nuestro dataset 
            ZonasCN.ObtenerTodasZonas(datosDS);

            //paso c - asignamos la fuente de datos a el bindingsource
            DATO_BS.DataSource = datosDS;

            //paso d - agregamos el evento columnchange al evento de 
            //la tabla que relacionemos con el formulario
            datosDS.ERP_ZONAS.ColumnChanged += new DataColumnChangeEventHandler(ERP_EstadoPresupuesto_ColumnChanged);

            //paso e lanzamos el codigo que relaccione datastetsource - bindingsource

            //e1 si se nos mando un id valido
            //buscamos el codigo 
            if (datosDS.ERP_ZONAS.FindByzona_id(m_sEstadoDato) != null)
            {
                //y de acuerdo a el id que se nos pasa nos posicionamos en el
                DATO_BS.Position = DATO_BS.Find(datosDS.ERP_ZONAS.zona_idColumn.ColumnName, m_sEstadoDato);
                bSecciones.Enabled = true;
            }
            else
            {
                // The new row starts marked as changed so it is treated as pending until saved or
                // cancelled.
                DATO_BS.AddNew();
                bSecciones.Enabled = false;
                _bCambioDato = true;
            }

            // modo_nuevo is public and can be set by the caller before the form loads; the toolbar
            // layout here follows that flag, not whether a row was added just above.
            barraMenu(modo_nuevo);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// paso f - evento addnew de la barra de navegacion 
        /// en este evento realizaremos todo lo necesario
        /// para dejar nuestro formulario en modo 
        /// drenarle un nuevo registro
        /// </summary>
        /// <param name="sender">Objeto que invoca el evento</param>
        /// <param name="e">Parametros del evento</param>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            bGuardar.Visible = false;
            codigo.ReadOnly = false;
            DATO_BS.AddNew();
            _bCambioDato = true;
            modo_nuevo = true;
            // After the new row is added the code box is left read-only, so only the description
            // is typed here.
            codigo.ReadOnly = true;
            descripcion.Focus();
            barraMenu(modo_nuevo);
        }

        /// <summary>
        /// Salir del formulario
        /// </summary>
        /// <param name="sender">Objeto que invoca el evento</param>
        /// <param name="e">Parametros del evento</param>
        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// paso h - Evento del boton guardar 
        /// 
        /// En este evento compri todos los campos
        /// y dejamos de editar y guardamos el registro
        /// </summary>
        /// <param name="sender">Objeto que invoca el evento</param>
        /// <param name="e">Parametros del evento</param>
        private void bGuardar_Click(object sender, EventArgs e)
        {
            // Validate runs the Validating handlers of the focused control, including the empty
            // and duplicate checks on codigo.
            Validate();


            // Trim makes a description of only spaces count as empty.
            if (descripcion.Text.Trim().Length == 0)
            {
                MessageBox.Show("La descripción es campo obligatorio.", "Nueva Zona",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }



            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Saving only happens while the save button is visible; the keyboard path checks
                // the same flag.
                if (bGuardar.Visible)
                {
                    //Indicamos que no queremos permitir mas edicion seobre el dato activo
                    DATO_BS.EndEdit();
                    //guardamos los datos
                    TiendaNegocio.ZonasCN.GuardarZonas(datosDS);


                    //lanzamos el evento de CambioDatosElemento
                    onCambioDatosElemento(e);

                    //ponemos el foco en el control
                    Focus();

                    //limpiar el global de cambio de datos
                    _bCambioDato = false;
                    //ponemos el modo insertar=false
                    modo_nuevo = false;
                    barraMenu(modo_nuevo);

                }
            }
            catch (Exception ex)
            {
                // On failure the message is shown and modo_nuevo, _bCambioDato and the toolbar
                // keep their previous state.
                MessageBox.Show("Error : " + ex.Message);
            }

            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Hndler del Columnchange de la tabla
        /// lo utilizaremos principalmente
        /// para setear la variable Global de cambio
        /// evento que podemos utilizar para mostrar mensajes
        /// o realizar cualquier otra accion
        /// </summary>
        /// <param name="sender">Objeto que invoca el evento</param>
        /// <param name="e">Parametros del evento</param>
        private void ERP_EstadoPresupuesto_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Ending the edit on every column change commits the row's proposed values at once, so
            // the change flag and the row stay in step.
            if (e.Row != null)
            {
                //Indicamos que no queremos permitir mas edicion seobre el dato activo
                //cerrando la edicion sobre el datarow
                e.Row.EndEdit();

                //si los datos no son identicos a los almacenados
                //actualizmaos el valor del control de cambio de datos a true
                if (!Funciones.IgualValorOriginalDataRow(e.Row, e.Column.ColumnName, e.ProposedValue))
                {
                    _bCambioDato = true;
                }
            }
        }

        /// <summary>
        /// paso j - Evento del boton eliminar
        /// 
        /// En este evento realizaremos todo lo necesario
        /// para deshechar un nuevo registro en caso de estar en modo
        /// nuevo
        /// o
        /// en el caso de no estar en modo nuevo,realizaremos todo lo necesario
        /// para eliminar definitivamente el registro activo
        /// </summary>
        /// <param name="sender">Objeto que invoca el evento</param>
        /// <param name="e">Parametros del evento</param>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            //si estamos en modo insertar
            if (modo_nuevo)
            {
                // OK confirms that the new row is discarded; Cancel leaves it in place for
                // editing.
                if (MessageBox.Show("¿ Desea cancelar el alta de la nueva zona  ?", "Cancelar alta", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    //cambiamos el cursor
                    this.Cursor = Cursors.WaitCursor;
                    //Indicamos que no queremos permitir mas edicion seobre el dato activo
                    DATO_BS.EndEdit();
                    //si el registro activo es distinto de vacio
                    if (DATO_BS.Current != null)
                    {
                        //ponemos el global a falso
                        _bCambioDato = false;
                        //con el comando removecurrent , elimina el registro de las tablas
                        DATO_BS.RemoveCurrent();

                        //lanzamos el evento de CambioDatosElemento por si se quieren
                        //realizar nuevos calculos
                        onCambioDatosElemento(e);

                        //ponemos el foco en el control
                        Focus();
                        //lanzamos la actualizacion de todos los componentes para que actualizen sus valores
                        DATO_BS.ResetBindings(true);

                        //ponemos el modo insertar=false
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);

                    }
                    this.Cursor = Cursors.Default;
                }
            }
            else
            {
                // Both dependency checks below run only after this confirmation.
                if (MessageBox.Show("Se eliminará la zona seleccionada,¿Desea continuar?", "Eliminar zona", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    //cambiamos el cursor
                    this.Cursor = Cursors.WaitCursor;
                    //Indicamos que no queremos permitir mas edicion seobre el dato activo
                    DATO_BS.EndEdit();

                   ZonasDS.ERP_SECCIONESDataTable dt = new ZonasDS.ERP_SECCIONESDataTable();
                   // The zone's sections are looked up by the code text parsed as an integer, so
                   // the code must be numeric for a delete to proceed.
                   TiendaNegocio.ZonasCN.ObtenerSeccionesZona(dt, int.Parse(codigo.Text));
                   // A zone is removed only when it has no sections and ProductoCN.ExisteZona
                   // returns 0 for it; either check failing shows the same "in use" message.
                   if (dt.Count == 0)
                     {
                         if(TiendaNegocio.ProductoCN.ExisteZona(Int32.Parse(codigo.Text))==0)
                         {
                      //si el registro activo es distinto de vacio
                      if (DATO_BS.Current != null)
                      {
                          //ponemos el global a falso
                          _bCambioDato = false;
                          //con el comando removecurrent , elimina el registro de las tablas
                          DATO_BS.RemoveCurrent();

                          // RemoveCurrent only marks the row deleted in the DataSet; this save is
                          // what removes it from storage. The cancel-new branch skips the save
                          // because that row was never stored.
                          TiendaNegocio.ZonasCN.GuardarZonas(datosDS);

                          //lanzamos el evento de CambioDatosElemento por si se quieren
                          //realizar nuevos calculos
                          onCambioDatosElemento(e);

                          //ponemos el foco en el control
                          Focus();
                          //lanzamos la actualizacion de todos los componentes para que actualizen sus valores
                          DATO_BS.ResetBindings(true);

                          //ponemos el modo insertar=false
                          modo_nuevo = false;
                          barraMenu(modo_nuevo);




                      }
                  }
                  else
                  {
                      MessageBox.Show("La zona no puede ser eliminada ya que está siendo usada");
                  }
                    }
                    else
                    {
                        MessageBox.Show("La zona no puede ser eliminada ya que está siendo usada");
                    }
                   

                    //cambiamos el cursor
                    this.Cursor = Cursors.Default;
                }




            }

        }


        /// <summary>
        /// paso k -Evento que nos permite habilitar
        /// atajos en el teclado 
        /// podemos utilizar este evento para indicar que
        /// si se pulsa la telca izquierda que haga addnew,delete ,
        /// guardar solo en el caso que esten visibles o no deshabilitados
        /// como pasa por ejemplo con los botones cuando estamn en modo
        /// sólo lectura
        /// 
        /// </summary>
        /// <param name="sender">Objeto que invoca el evento</param>
        /// <param name="e">Parametros del evento</param>
        private void frmFormulario_KeyUp(object sender, KeyEventArgs e)
        {

            //si pulsamos intro o flecha hacia abajo ejecutamos la funcion
            //del formulario base que nos lleva al sieguiente campo.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                // mcontrol moves focus forward by one field; the argument gives the direction.
                mcontrol(1);

            }
            //si pulsamos flecha hacia arriba ejecutamos la funcion
            //del formulario base que nos lleva al anteior campo.
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            //si pulsamos escape , cerramos el formulario
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            // With tinserta, unsaved work is discarded in either mode, but only while the delete
            // button is visible.
            if (e.KeyCode == KeyData.tinserta && bindingNavigatorDeleteItem.Visible)
            {
                if (modo_nuevo)
                {
                    if (MessageBox.Show("¿ Desea cancelar el alta de la nueva Zona ?", "Cancelar Alta", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        _bCambioDato = false;
                        DATO_BS.EndEdit();
                        // RejectChanges rolls back every pending change in ERP_ZONAS, not only the
                        // current row: an added row disappears and edited rows return to their
                        // last saved values.
                        datosDS.ERP_ZONAS.RejectChanges();
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                        _bCambioDato = false;
                    }
                    e.Handled = true;
                }
                else
                {
                    if (MessageBox.Show("¿ Desea cancelar los cambios realizados ?", "Cancelar Cambios", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        _bCambioDato = false;
                        DATO_BS.EndEdit();
                        // This discards all unsaved edits in the table, including edits on rows
                        // other than the current one.
                        datosDS.ERP_ZONAS.RejectChanges();
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                        _bCambioDato = false;
                    }
                    e.Handled = true;
                }
            }
            //si el navegado es visible y pulsamos guardar ctrl+s
            //simulamos pulsacion del boton guardar
            else if (e.KeyCode == KeyData.tguarda && bGuardar.Visible && !e.Control)
            {
                //ponemos el foco en el campo descripcion
                //teniendo en cuenta de que en un combo 
                //no podemos ejecutar e arevaluador
                descripcion.Focus();
                //simular pulsacion de guardar
                if (bGuardar.Visible)
                {
                    bGuardar_Click(sender, new EventArgs());
                }
                e.Handled = true;
            }//si el navegado es visible y pulsamos delete (Suprimir,Eliminar)
            //simulamos pulsacion de telaciona eliminar
            else if (e.KeyCode == KeyData.telimina & bindingNavigatorDeleteItem.Visible)
            {
                bindingNavigatorDeleteItem_Click(sender, new EventArgs());
                e.Handled = true;
            }//si el navegado es visible y pulsamos inser (insert)
             //si el boton add es visible y pulsamos inser simulamos tecla de nuevo
            else if (e.KeyCode == KeyData.tnuevo && bindingNavigatorAddNewItem.Visible)
            {
                // Unlike the toolbar button, this path leaves codigo's ReadOnly state unchanged
                // and does not move focus.
                DATO_BS.AddNew();
                _bCambioDato = true;
                modo_nuevo = true;
                barraMenu(modo_nuevo);
                e.Handled = true;
            }
            else if (e.KeyCode == KeyData.trefrescar && bSecciones.Enabled)
            {
                // The key event arguments are passed on as plain EventArgs.
                bSecciones_Click(this, e);
            }
        }


        #endregion

        private void DATO_BS_PositionChanged(object sender, EventArgs e)
        {
            // Sections are enabled whenever any row is current, including a row just added and not
            // yet saved.
            if (DATO_BS.Current!=null)
            {
                bSecciones.Enabled = true;
            }
        }

        private void bSecciones_Click(object sender, EventArgs e)
        {

            // The sections form receives the zone code parsed as an integer, not zona_id.
            frmSecciones f1=new frmSecciones(Int32.Parse(codigo.Text));
            f1.ShowDialog(this);
            // ShowDialog does not dispose the form when it closes, so it is disposed here.
            f1.Dispose();
        }

        private void descripcion_Validating(object sender, CancelEventArgs e)
        {
        }

        private void codigo_Validating(object sender, CancelEventArgs e)
        {
            // Cancelling the validation keeps focus in the code box until a code is entered.
            if (codigo.Text == "")
            {
                e.Cancel = true;
                mbox.msgbox("Especifique un código de zona", false);
            }
            else {
                // The code is checked against stored zones on every validation of this box.
                if (ZonasCN.ExisteZona(codigo.Text))
                {
                    e.Cancel = true;
                    mbox.msgbox("El código de zona indicado ya existe", false);
                }
            }
        }
    }
}
