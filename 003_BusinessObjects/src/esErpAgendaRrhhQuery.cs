/*
 * Query class for the agenda table that exposes each column as a query item for building filters
 * and sorts. Each property creates a new esQueryItem on every access, carrying the database column
 * name and its type. Names follow the database spelling, so Usuario targets "usuario". The
 * concrete ErpAgendaRrhhQuery derives from this class.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpAgendaRrhhQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get{ return ErpAgendaRrhhMetadata.Meta(); }
		}
		#region QueryItem Properties
		
		/// <summary>
		/// LoadByPrimaryKeyDynamic in esErpAgendaRrhh filters with query.Id == id using this item.
		/// </summary>
		public esQueryItem Id
		{
			get	{ return new esQueryItem(this, "Id", esSystemType.Int32); }
		}
		
		public esQueryItem Usuario
		{
			get	{ return new esQueryItem(this, "usuario", esSystemType.Int32); }
		}
		
		public esQueryItem Tododia
		{
			get	{ return new esQueryItem(this, "tododia", esSystemType.Int32); }
		}
		
		public esQueryItem Tipo
		{
			get	{ return new esQueryItem(this, "Tipo", esSystemType.Int32); }
		}
		
		public esQueryItem Estado
		{
			get	{ return new esQueryItem(this, "estado", esSystemType.Int32); }
		}
		
		public esQueryItem Label
		{
			get	{ return new esQueryItem(this, "label", esSystemType.Int32); }
		}
		
		public esQueryItem Descripcion
		{
			// Descripcion, ResourceIds and Asunto are typed String; every other item is Int32 or
			// DateTime, matching the entity's typed properties.
			get	{ return new esQueryItem(this, "descripcion", esSystemType.String); }
		}
		
		public esQueryItem StartDate
		{
			get	{ return new esQueryItem(this, "StartDate", esSystemType.DateTime); }
		}
		
		public esQueryItem EndDate
		{
			get	{ return new esQueryItem(this, "EndDate", esSystemType.DateTime); }
		}
		
		public esQueryItem ResourceId
		{
			get	{ return new esQueryItem(this, "ResourceId", esSystemType.Int32); }
		}
		
		public esQueryItem ResourceIds
		{
			get	{ return new esQueryItem(this, "ResourceIds", esSystemType.String); }
		}
		
		public esQueryItem Asunto
		{
			get	{ return new esQueryItem(this, "Asunto", esSystemType.String); }
		}
		
		public esQueryItem Idfestivo
		{
			get	{ return new esQueryItem(this, "idfestivo", esSystemType.Int32); }
		}
		
		public esQueryItem Idvacaciones
		{
			get	{ return new esQueryItem(this, "idvacaciones", esSystemType.Int32); }
		}
		
		public esQueryItem Idcontrolhorario1
		{
			get	{ return new esQueryItem(this, "Idcontrolhorario1", esSystemType.Int32); }
		}
		
		public esQueryItem Idcontrolhorario2
		{
			get	{ return new esQueryItem(this, "Idcontrolhorario2", esSystemType.Int32); }
		}
		
		#endregion			
	}
}
