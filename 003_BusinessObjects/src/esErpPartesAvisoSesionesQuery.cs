/*
 * Query-building base for the session table. Each property returns a new esQueryItem naming one
 * database column and its type, for use in expressions such as Query.Id == id inside where
 * clauses. Column names follow the database rather than the property names, so IdParteFk maps to
 * IdParte_fk and TipoFk to tipo_fk.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;
using System.Data.SqlTypes;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;
	
namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPartesAvisoSesionesQuery : esDynamicQuery
	{	
		#region Meta Data Properties
		override protected IMetadata Meta
		{
			// Uses the same metadata as the entity class, so queries and entities agree on the
			// column set.
			get { return BusinessObjects.ErpPartesAvisoSesionesMetadata.Meta(); }
		}
		public esQueryItem Id
		{
			// A fresh item is built on every access and tied to this query instance; the type
			// given here sets how the column's values are treated in comparisons.
			get {	return new esQueryItem(this, "Id", esSystemType.Int32);}
		} 
		public esQueryItem IdParteFk
		{
			get {	return new esQueryItem(this, "IdParte_fk", esSystemType.Int32);}
		} 
		public esQueryItem IdUsuario
		{
			get {	return new esQueryItem(this, "idUsuario", esSystemType.Int32);}
		} 
		public esQueryItem NombreUsuario
		{
			get {	return new esQueryItem(this, "Nombre_Usuario", esSystemType.String);}
		} 
		public esQueryItem FechaAnotacionInicio
		{
			get {	return new esQueryItem(this, "Fecha_Anotacion_Inicio", esSystemType.DateTime);}
		} 
		public esQueryItem FechaInicio
		{
			get {	return new esQueryItem(this, "Fecha_Inicio", esSystemType.DateTime);}
		} 
		public esQueryItem FechaAnotacionFin
		{
			get {	return new esQueryItem(this, "Fecha_Anotacion_Fin", esSystemType.DateTime);}
		} 
		public esQueryItem FechaFin
		{
			get {	return new esQueryItem(this, "Fecha_Fin", esSystemType.DateTime);}
		} 
		public esQueryItem HorasRealizadas
		{
			get {	return new esQueryItem(this, "Horas_Realizadas", esSystemType.Decimal);}
		} 
		public esQueryItem TrabajoRealizado
		{
			get {	return new esQueryItem(this, "Trabajo_Realizado", esSystemType.String);}
		} 
		public esQueryItem Estado
		{
			get {	return new esQueryItem(this, "Estado", esSystemType.Int32);}
		} 
		public esQueryItem Firma
		{
			get {	return new esQueryItem(this, "Firma", esSystemType.ByteArray);}
		} 
		public esQueryItem Contacto
		{
			get {	return new esQueryItem(this, "contacto", esSystemType.String);}
		} 
		public esQueryItem TrabajoAmpliado
		{
			get {	return new esQueryItem(this, "trabajo_ampliado", esSystemType.String);}
		} 
		public esQueryItem HorasSesion
		{
			get {	return new esQueryItem(this, "horas_sesion", esSystemType.Decimal);}
		} 
		public esQueryItem TipoFk
		{
			get {	return new esQueryItem(this, "tipo_fk", esSystemType.Int32);}
		} 
		public esQueryItem NoVisibleApp
		{
			get {	return new esQueryItem(this, "no_visible_app", esSystemType.Int32);}
		} 
		#endregion
	}
}
