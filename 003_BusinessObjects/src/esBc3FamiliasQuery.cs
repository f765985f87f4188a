/*
 * Base for building dynamic queries on BC3_FAMILIAS. Each property returns a fresh esQueryItem
 * naming a database column and its type, and Meta points the query at the shared
 * Bc3FamiliasMetadata instance.
 */
using System; 
using System.Data.Common; 
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'BC3_FAMILIAS' table
	/// </summary>

	[Serializable]
	abstract public class esBc3FamiliasQuery : esDynamicQuery
	{		
		#region Meta Related
		
		override protected IMetadata Meta
		{
			get { return BusinessObjects.Bc3FamiliasMetadata.Meta(); }
		}	
		#endregion
		
		#region Columns Collection
		
		/// <summary>
		/// Returns a new item on every access; the column string must match
		/// Bc3FamiliasMetadata.ColumnNames.IdFamilia.
		/// </summary>
		public esQueryItem IdFamilia
		{
			get { return new esQueryItem(this, "Id_Familia", esSystemType.Int32); }
		} 
		
		public esQueryItem Documento
		{
			get { return new esQueryItem(this, "Documento", esSystemType.String); }
		} 
		
		public esQueryItem Codigo
		{
			get { return new esQueryItem(this, "Codigo", esSystemType.String); }
		} 
		
		public esQueryItem Nombre
		{
			get { return new esQueryItem(this, "Nombre", esSystemType.String); }
		} 
		
		public esQueryItem IdPadre
		{
			get { return new esQueryItem(this, "Id_Padre", esSystemType.Int32); }
		} 
		
		public esQueryItem FechaModificacion
		{
			get { return new esQueryItem(this, "Fecha_Modificacion", esSystemType.DateTime); }
		} 
		#endregion

	}
}
