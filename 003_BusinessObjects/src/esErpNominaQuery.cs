/*
 * Typed query base for ERP_NOMINA. The Meta override points the dynamic query at the shared
 * ErpNominaMetadata instance, so queries use that table, its type map and its stored procedures.
 * Each property builds a query item from one ColumnNames constant and a system type that matches
 * the type given for that column in the metadata constructor.
 */
using System;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract base for ERP_NOMINA queries; it supplies the metadata link and one column accessor
	/// per table column.
	/// </summary>
	[Serializable]
	abstract public class esErpNominaQuery : esDynamicQuery
	{
		/// <summary>
		/// Supplies the table description the dynamic query uses to build SQL; it always returns
		/// the single instance from ErpNominaMetadata.Meta().
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpNominaMetadata.Meta(); }
		}
		
		/// <summary>
		/// Each access creates a new esQueryItem tied to this query, naming the id_nomina column
		/// with type Int32, the same type as its key column entry.
		/// </summary>
		public esQueryItem IdNomina
		{
			get { return new esQueryItem(this, ErpNominaMetadata.ColumnNames.IdNomina, esSystemType.Int32); }
		}
		
		public esQueryItem NumAfiliacionSstrab
		{
			get { return new esQueryItem(this, ErpNominaMetadata.ColumnNames.NumAfiliacionSstrab, esSystemType.String); }
		}
		
		public esQueryItem NumAfiliacionSsempFk
		{
			get { return new esQueryItem(this, ErpNominaMetadata.ColumnNames.NumAfiliacionSsempFk, esSystemType.Int32); }
		}
		
		public esQueryItem EmpleadoNominaFk
		{
			get { return new esQueryItem(this, ErpNominaMetadata.ColumnNames.EmpleadoNominaFk, esSystemType.Int32); }
		}
		
		public esQueryItem EmpleadoRealizaFk
		{
			get { return new esQueryItem(this, ErpNominaMetadata.ColumnNames.EmpleadoRealizaFk, esSystemType.Int32); }
		}
		
		public esQueryItem EmpleadoModificaFk
		{
			get { return new esQueryItem(this, ErpNominaMetadata.ColumnNames.EmpleadoModificaFk, esSystemType.Int32); }
		}
		
		public esQueryItem TipoMovimiento
		{
			get { return new esQueryItem(this, ErpNominaMetadata.ColumnNames.TipoMovimiento, esSystemType.Int32); }
		}
		
		public esQueryItem FormaPago
		{
			get { return new esQueryItem(this, ErpNominaMetadata.ColumnNames.FormaPago, esSystemType.Int32); }
		}
		
		public esQueryItem BancoEmpFk
		{
			get { return new esQueryItem(this, ErpNominaMetadata.ColumnNames.BancoEmpFk, esSystemType.Int32); }
		}
		
		/// <summary>
		/// The decimal accessors all pass esSystemType.Decimal, in line with the decimal columns in
		/// the type map, whatever their scale.
		/// </summary>
		public esQueryItem LiquidoAPagar
		{
			get { return new esQueryItem(this, ErpNominaMetadata.ColumnNames.LiquidoAPagar, esSystemType.Decimal); }
		}
		
		public esQueryItem Anticipos
		{
			get { return new esQueryItem(this, ErpNominaMetadata.ColumnNames.Anticipos, esSystemType.Decimal); }
		}
		
		public esQueryItem RetribucionIrpfEmp
		{
			get { return new esQueryItem(this, ErpNominaMetadata.ColumnNames.RetribucionIrpfEmp, esSystemType.Decimal); }
		}
		
		public esQueryItem SsEmpleado
		{
			get { return new esQueryItem(this, ErpNominaMetadata.ColumnNames.SsEmpleado, esSystemType.Decimal); }
		}
		
		public esQueryItem SsCargoEmpresa
		{
			get { return new esQueryItem(this, ErpNominaMetadata.ColumnNames.SsCargoEmpresa, esSystemType.Decimal); }
		}
		
		public esQueryItem CosteEmpresa
		{
			get { return new esQueryItem(this, ErpNominaMetadata.ColumnNames.CosteEmpresa, esSystemType.Decimal); }
		}
		
		public esQueryItem RetribucionBruta
		{
			get { return new esQueryItem(this, ErpNominaMetadata.ColumnNames.RetribucionBruta, esSystemType.Decimal); }
		}
		
		/// <summary>
		/// Passes DateTime to match fecha_nomina, which the type map lists as datetime.
		/// </summary>
		public esQueryItem FechaNomina
		{
			get { return new esQueryItem(this, ErpNominaMetadata.ColumnNames.FechaNomina, esSystemType.DateTime); }
		}
		
		public esQueryItem Observaciones
		{
			get { return new esQueryItem(this, ErpNominaMetadata.ColumnNames.Observaciones, esSystemType.String); }
		}
		
		/// <summary>
		/// Passes Boolean because contabilizado is a bit column in the type map.
		/// </summary>
		public esQueryItem Contabilizado
		{
			get { return new esQueryItem(this, ErpNominaMetadata.ColumnNames.Contabilizado, esSystemType.Boolean); }
		}
		
		public esQueryItem Categoria
		{
			get { return new esQueryItem(this, ErpNominaMetadata.ColumnNames.Categoria, esSystemType.String); }
		}
		
		public esQueryItem Domicilio
		{
			get { return new esQueryItem(this, ErpNominaMetadata.ColumnNames.Domicilio, esSystemType.String); }
		}
		
		public esQueryItem Indennizacion
		{
			get { return new esQueryItem(this, ErpNominaMetadata.ColumnNames.Indennizacion, esSystemType.Decimal); }
		}
		
		public esQueryItem IdDepartamento
		{
			get { return new esQueryItem(this, ErpNominaMetadata.ColumnNames.IdDepartamento, esSystemType.Int32); }
		}
		
		public esQueryItem Embargos
		{
			get { return new esQueryItem(this, ErpNominaMetadata.ColumnNames.Embargos, esSystemType.Decimal); }
		}
		
		public esQueryItem SsAutonomo
		{
			get { return new esQueryItem(this, ErpNominaMetadata.ColumnNames.SsAutonomo, esSystemType.Decimal); }
		}
		
		public esQueryItem IdObra
		{
			get { return new esQueryItem(this, ErpNominaMetadata.ColumnNames.IdObra, esSystemType.Int32); }
		}
		
		public esQueryItem IdApartado
		{
			get { return new esQueryItem(this, ErpNominaMetadata.ColumnNames.IdApartado, esSystemType.Int32); }
		}
		
		/// <summary>
		/// Passes Int32 to match the metadata, where bruto_dpto is declared as an int column.
		/// </summary>
		public esQueryItem BrutoDpto
		{
			get { return new esQueryItem(this, ErpNominaMetadata.ColumnNames.BrutoDpto, esSystemType.Int32); }
		}
		
		public esQueryItem IndenDpto
		{
			get { return new esQueryItem(this, ErpNominaMetadata.ColumnNames.IndenDpto, esSystemType.Int32); }
		}
		
		public esQueryItem SsDpto
		{
			get { return new esQueryItem(this, ErpNominaMetadata.ColumnNames.SsDpto, esSystemType.Int32); }
		}
		
		/// <summary>
		/// Passes String for serie, a string column of up to 50 characters in the metadata.
		/// </summary>
		public esQueryItem Serie
		{
			get { return new esQueryItem(this, ErpNominaMetadata.ColumnNames.Serie, esSystemType.String); }
		}
		
		public esQueryItem Especie1
		{
			get { return new esQueryItem(this, ErpNominaMetadata.ColumnNames.Especie1, esSystemType.Decimal); }
		}
		
		public esQueryItem Especie2
		{
			get { return new esQueryItem(this, ErpNominaMetadata.ColumnNames.Especie2, esSystemType.Decimal); }
		}
	}
}
