/*
 * Lists the queryable columns of the work-order table, one property per column. Each getter builds
 * a fresh esQueryItem tied to this query, naming the column through
 * ErpParteTrabajoExtintoresMetadata.ColumnNames and giving its system type.
 * LoadByPrimaryKeyDynamic uses ParteTrabajoId this way to build its key filter. The types match
 * the entity's typed properties: ParteTrabajoFecha is a DateTime, ParteTrabajoObservacion a
 * string, and the other eight are Int32.
 */
using System;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpParteTrabajoExtintoresQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpParteTrabajoExtintoresMetadata.Meta(); }
		}
		
		/// <summary>
		/// Returns a new item on each access, so two reads give separate objects that refer to the
		/// same column of this query.
		/// </summary>
		public esQueryItem ParteTrabajoId
		{
			get { return new esQueryItem(this, ErpParteTrabajoExtintoresMetadata.ColumnNames.ParteTrabajoId, esSystemType.Int32); }
		}
		
		public esQueryItem ParteTrabajoEmp
		{
			get { return new esQueryItem(this, ErpParteTrabajoExtintoresMetadata.ColumnNames.ParteTrabajoEmp, esSystemType.Int32); }
		}
		
		public esQueryItem ParteTrabajoFecha
		{
			get { return new esQueryItem(this, ErpParteTrabajoExtintoresMetadata.ColumnNames.ParteTrabajoFecha, esSystemType.DateTime); }
		}
		
		public esQueryItem ParteTrabajoFinalizado
		{
			get { return new esQueryItem(this, ErpParteTrabajoExtintoresMetadata.ColumnNames.ParteTrabajoFinalizado, esSystemType.Int32); }
		}
		
		public esQueryItem ParteTrabajoObra
		{
			get { return new esQueryItem(this, ErpParteTrabajoExtintoresMetadata.ColumnNames.ParteTrabajoObra, esSystemType.Int32); }
		}
		
		public esQueryItem ParteTrabajoCliente
		{
			get { return new esQueryItem(this, ErpParteTrabajoExtintoresMetadata.ColumnNames.ParteTrabajoCliente, esSystemType.Int32); }
		}
		
		public esQueryItem ParteTrabajoApartado
		{
			get { return new esQueryItem(this, ErpParteTrabajoExtintoresMetadata.ColumnNames.ParteTrabajoApartado, esSystemType.Int32); }
		}
		
		public esQueryItem ParteTrabajoObservacion
		{
			get { return new esQueryItem(this, ErpParteTrabajoExtintoresMetadata.ColumnNames.ParteTrabajoObservacion, esSystemType.String); }
		}
		
		public esQueryItem ParteTrabajoTipo
		{
			get { return new esQueryItem(this, ErpParteTrabajoExtintoresMetadata.ColumnNames.ParteTrabajoTipo, esSystemType.Int32); }
		}
		
		public esQueryItem ParteTrabajoRecogida
		{
			get { return new esQueryItem(this, ErpParteTrabajoExtintoresMetadata.ColumnNames.ParteTrabajoRecogida, esSystemType.Int32); }
		}
		
	}
}
