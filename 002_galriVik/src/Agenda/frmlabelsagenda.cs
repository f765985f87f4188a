using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace galriVik.Agenda
{
    /// <summary>
    /// The agenda labels (ERP_AGENDA_ETIQUETAS): the agenda states' form over the labels, whose last
    /// check box is the label's "Asignar destino" flag, which more than one label may hold.
    /// </summary>
    public class frmlabelsagenda : frmestadosagenda
    {
        private readonly ErpAgendaEtiquetasCollection erpAgendaEtiquetasCollection1 = new ErpAgendaEtiquetasCollection();

        public frmlabelsagenda()
        {
            coleccion = erpAgendaEtiquetasCollection1;
            bindingSource1.DataSource = erpAgendaEtiquetasCollection1;
            columnaMarca = ErpAgendaEtiquetasMetadata.ColumnNames.AsigDestino;
            marcaUnica = false;
            msgEliminar = "¿Desea eliminar la etiqueta?";
            msgPosicion = "Ya hay otra etiqueta con la misma posición, no pueden existir dos posiciones iguales";
            msgDefecto = "No puede haber dos etiquetas marcadas por defecto";
            Text = Titulo = lblTitulo.Text = "Administración de Etiquetas de Agenda";
            label5.Text = colFinal.Caption = "Asignar destino";
            colFinal.FieldName = "AsigDestino";
            Name = "frmlabelsagenda";
        }

        protected override esEntityCollection NuevaColeccion()
        {
            return new ErpAgendaEtiquetasCollection();
        }

        protected override esEntity NuevaFila()
        {
            return erpAgendaEtiquetasCollection1.AddNew();
        }
    }
}
