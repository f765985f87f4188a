/*
 * Exposes typed column handles for building dynamic queries on the table described by
 * ErpHojasInstalacionMetadata. Each property returns an esQueryItem bound to this query instance,
 * carrying the column's database name and its esSystemType, which callers combine into the filter,
 * select and sort expressions that esDynamicQuery provides. The Meta override supplies the base
 * class with this table's metadata. The class is abstract, so queries are created through a
 * concrete derived type.
 */
using System;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
    public abstract class esErpHojasInstalacionQuery : esDynamicQuery
    {
        /// <summary>
        /// The esDynamicQuery base reads its table metadata through this override, and each read
        /// makes a fresh call to the static ErpHojasInstalacionMetadata.Meta().
        /// </summary>
        override protected IMetadata Meta
        {
            get { return ErpHojasInstalacionMetadata.Meta(); }
        }

        public esQueryItem Id
        {
            // The getter builds a new esQueryItem on every read, so two reads give two distinct
            // objects. The literal "id" must match the column name known to the metadata and
            // database, so renaming the column means editing this string.
            get { return new esQueryItem(this, "id", esSystemType.Int32); }
        } 
        public esQueryItem Numero
        {
            get { return new esQueryItem(this, "numero", esSystemType.Int32); }
        } 
        public esQueryItem ProgramaFk
        {
            get { return new esQueryItem(this, "programa_fk", esSystemType.Int32); }
        } 
        public esQueryItem ClientefacFk
        {
            // ClientefacFk and ClienteusoFk map to two separate Int32 columns, so a filter on one
            // says nothing about the other.
            get { return new esQueryItem(this, "clientefac_fk", esSystemType.Int32); }
        } 
        public esQueryItem ClienteusoFk
        {
            get { return new esQueryItem(this, "clienteuso_fk", esSystemType.Int32); }
        } 
        public esQueryItem Factura
        {
            // String-typed items like this one are compared with string values. The esSystemType
            // passed here tells the query layer how to treat values bound to the column.
            get { return new esQueryItem(this, "factura", esSystemType.String); }
        } 
        public esQueryItem Version
        {
            get { return new esQueryItem(this, "version", esSystemType.String); }
        } 
        public esQueryItem Obsercab
        {
            get { return new esQueryItem(this, "obsercab", esSystemType.String); }
        } 
        public esQueryItem ClienteHoja
        {
            get { return new esQueryItem(this, "cliente_hoja", esSystemType.String); }
        } 
        public esQueryItem Dni
        {
            get { return new esQueryItem(this, "dni", esSystemType.String); }
        } 
        public esQueryItem Tfno
        {
            get { return new esQueryItem(this, "tfno", esSystemType.String); }
        } 
        public esQueryItem Email
        {
            get { return new esQueryItem(this, "email", esSystemType.String); }
        } 
        public esQueryItem Domicilio
        {
            get { return new esQueryItem(this, "domicilio", esSystemType.String); }
        } 
        public esQueryItem Poblacion
        {
            get { return new esQueryItem(this, "poblacion", esSystemType.String); }
        } 
        public esQueryItem Provincia
        {
            get { return new esQueryItem(this, "provincia", esSystemType.String); }
        } 
        public esQueryItem Cp
        {
            get { return new esQueryItem(this, "cp", esSystemType.String); }
        } 
        public esQueryItem SistemaOp
        {
            get { return new esQueryItem(this, "sistema_op", esSystemType.String); }
        } 
        public esQueryItem Ordenador
        {
            get { return new esQueryItem(this, "ordenador", esSystemType.String); }
        } 
        public esQueryItem FechaInstalacion
        {
            // DateTime-typed items such as FechaInstalacion take DateTime values in comparisons.
            get { return new esQueryItem(this, "fecha_instalacion", esSystemType.DateTime); }
        } 
        public esQueryItem Serie1
        {
            get { return new esQueryItem(this, "serie1", esSystemType.String); }
        } 
        public esQueryItem Serie2
        {
            get { return new esQueryItem(this, "serie2", esSystemType.String); }
        } 
        public esQueryItem FechaCompilacion
        {
            get { return new esQueryItem(this, "fecha_compilacion", esSystemType.DateTime); }
        } 
        public esQueryItem FechaCompMayor
        {
            // FechaCompMayor is declared Boolean, so it is filtered with true or false and not
            // with a date.
            get { return new esQueryItem(this, "fecha_comp_mayor", esSystemType.Boolean); }
        } 
        public esQueryItem Puestos
        {
            get { return new esQueryItem(this, "puestos", esSystemType.Int32); }
        } 
        public esQueryItem ClavePrincipal
        {
            get { return new esQueryItem(this, "clave_principal", esSystemType.String); }
        } 
        public esQueryItem FechaClavePrincipal
        {
            get { return new esQueryItem(this, "fecha_clave_principal", esSystemType.DateTime); }
        } 
        public esQueryItem ClaveTemporal
        {
            get { return new esQueryItem(this, "clave_temporal", esSystemType.String); }
        } 
        public esQueryItem FechaClaveTemIni
        {
            get { return new esQueryItem(this, "fecha_clave_tem_ini", esSystemType.DateTime); }
        } 
        public esQueryItem AgentePrincipal
        {
            // AgentePrincipal is Int32, while AgenteTemporal below is String, so filter values for
            // the two agent columns must be of different types.
            get { return new esQueryItem(this, "agente_principal", esSystemType.Int32); }
        } 
        public esQueryItem NombreAgenteP
        {
            get { return new esQueryItem(this, "nombre_agente_p", esSystemType.String); }
        } 
        public esQueryItem NombreAgenteT
        {
            get { return new esQueryItem(this, "nombre_agente_t", esSystemType.String); }
        } 
        public esQueryItem AgenteTemporal
        {
            get { return new esQueryItem(this, "agente_temporal", esSystemType.String); }
        } 
        public esQueryItem RecibeP
        {
            get { return new esQueryItem(this, "recibe_p", esSystemType.String); }
        } 
        public esQueryItem RecibeT
        {
            get { return new esQueryItem(this, "recibe_t", esSystemType.String); }
        } 
        public esQueryItem NumDiasTem
        {
            // NumDiasTem, FechaClaveTemIni and FechaClaveTemFin are independent columns here, and
            // this class derives none of them from the others.
            get { return new esQueryItem(this, "num_dias_tem", esSystemType.Int32); }
        } 
        public esQueryItem FechaClaveTemFin
        {
            get { return new esQueryItem(this, "fecha_clave_tem_fin", esSystemType.DateTime); }
        } 
        public esQueryItem ContratoFk
        {
            // To add a column, add another property of the same shape with the exact column name
            // and matching esSystemType.
            get { return new esQueryItem(this, "contrato_fk", esSystemType.Int32); }
        }         
    }
}
