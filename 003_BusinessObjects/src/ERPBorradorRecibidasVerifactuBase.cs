/*
 * Supplies typed column handles for building dynamic queries over the table that
 * ErpBorradorRecibidasVerifactuMetadata describes. Each property returns a new esQueryItem tied to
 * this query. The item carries the column name as a string and the esSystemType its values are
 * treated as. The concrete ErpBorradorRecibidasVerifactuQuery in the collection file derives from
 * this class, so the entity, the collection and their queries all read their column layout from
 * the same Meta() call.
 */
using System;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// This class is the base class for <see cref="ErpBorradorRecibidasVerifactuQuery"/>.
	/// </summary>
	[Serializable]
	public abstract class esErpBorradorRecibidasVerifactuQuery : esDynamicQuery
	{
		/// <summary>
		/// Metadata is fetched from ErpBorradorRecibidasVerifactuMetadata.Meta() on every read, the
		/// same call the entity and collection classes make, so all of them describe the columns
		/// the same way.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpBorradorRecibidasVerifactuMetadata.Meta(); }
		}	

		#region QuerySource Members

		/// <summary>
		/// The column name is all lower case here, unlike most others. Together with IdFactura it
		/// forms the two-part key that the collection's FindByPrimaryKey takes in this order,
		/// idusuario first.
		/// </summary>
		public esQueryItem Idusuario
		{
			// A new esQueryItem is built on each read and nothing is cached, so two reads give
			// separate objects bound to the same query.
			get { return new esQueryItem(this, "idusuario", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// This is the second part of the key passed to FindByPrimaryKey; a lookup there needs both
		/// values, because neither is passed alone.
		/// </summary>
		public esQueryItem IdFactura
		{
			get { return new esQueryItem(this, "IdFactura", esSystemType.Int32); }
		} 
		
		public esQueryItem Registro
		{
			get { return new esQueryItem(this, "Registro", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Fecha, fecha_registro, fecha_sistema and the two send dates are separate DateTime
		/// columns; nothing in this class derives one from another.
		/// </summary>
		public esQueryItem Fecha
		{
			get { return new esQueryItem(this, "Fecha", esSystemType.DateTime); }
		} 
		
		public esQueryItem Ejercicio
		{
			get { return new esQueryItem(this, "Ejercicio", esSystemType.Int32); }
		} 
		
		public esQueryItem Proveedor
		{
			get { return new esQueryItem(this, "Proveedor", esSystemType.String); }
		} 
		
		public esQueryItem Concepto
		{
			get { return new esQueryItem(this, "Concepto", esSystemType.String); }
		} 
		
		/// <summary>
		/// Tax figures come in five numbered slots, each with Base, Iva, Rec, Imp_Iva and Imp_Rec
		/// columns, all Double. Slots 1 to 3 are declared here and slots 4 and 5 near the end.
		/// Nothing here computes the Imp_ amounts from base and rate; a query reads each as its own
		/// stored column.
		/// </summary>
		public esQueryItem Base1
		{
			get { return new esQueryItem(this, "Base1", esSystemType.Double); }
		} 
		
		public esQueryItem Iva1
		{
			get { return new esQueryItem(this, "Iva1", esSystemType.Double); }
		} 
		
		public esQueryItem Rec1
		{
			get { return new esQueryItem(this, "Rec1", esSystemType.Double); }
		} 
		
		/// <summary>
		/// The property name drops the underscore of the column Imp_Iva1. The string, not the
		/// property name, is what the query uses as the column, so renaming the property leaves
		/// queries unchanged, while editing the string changes the column targeted.
		/// </summary>
		public esQueryItem ImpIva1
		{
			get { return new esQueryItem(this, "Imp_Iva1", esSystemType.Double); }
		} 
		
		public esQueryItem ImpRec1
		{
			get { return new esQueryItem(this, "Imp_Rec1", esSystemType.Double); }
		} 
		
		public esQueryItem Pagado
		{
			get { return new esQueryItem(this, "Pagado", esSystemType.Double); }
		} 
		
		public esQueryItem Total
		{
			get { return new esQueryItem(this, "Total", esSystemType.Double); }
		} 
		
		public esQueryItem Nombre
		{
			get { return new esQueryItem(this, "Nombre", esSystemType.String); }
		} 
		
		public esQueryItem CecontaContab
		{
			get { return new esQueryItem(this, "Ceconta_Contab", esSystemType.Boolean); }
		} 
		
		public esQueryItem Exenta
		{
			get { return new esQueryItem(this, "Exenta", esSystemType.Double); }
		} 
		
		/// <summary>
		/// The column is upper case CIF while the property is Cif; the mapping rests entirely on
		/// this string.
		/// </summary>
		public esQueryItem Cif
		{
			get { return new esQueryItem(this, "CIF", esSystemType.String); }
		} 
		
		public esQueryItem Base2
		{
			get { return new esQueryItem(this, "Base2", esSystemType.Double); }
		} 
		
		public esQueryItem Iva2
		{
			get { return new esQueryItem(this, "Iva2", esSystemType.Double); }
		} 
		
		/// <summary>
		/// Declaration order differs from slot 1 (Imp_Iva2 comes before Rec2). The order of these
		/// properties has no effect on queries, since each one names only its own column.
		/// </summary>
		public esQueryItem ImpIva2
		{
			get { return new esQueryItem(this, "Imp_Iva2", esSystemType.Double); }
		} 
		
		public esQueryItem Rec2
		{
			get { return new esQueryItem(this, "Rec2", esSystemType.Double); }
		} 
		
		public esQueryItem ImpRec2
		{
			get { return new esQueryItem(this, "Imp_Rec2", esSystemType.Double); }
		} 
		
		public esQueryItem Base3
		{
			get { return new esQueryItem(this, "Base3", esSystemType.Double); }
		} 
		
		public esQueryItem Iva3
		{
			get { return new esQueryItem(this, "Iva3", esSystemType.Double); }
		} 
		
		public esQueryItem ImpIva3
		{
			get { return new esQueryItem(this, "Imp_Iva3", esSystemType.Double); }
		} 
		
		public esQueryItem Rec3
		{
			get { return new esQueryItem(this, "Rec3", esSystemType.Double); }
		} 
		
		public esQueryItem ImpRec3
		{
			get { return new esQueryItem(this, "Imp_Rec3", esSystemType.Double); }
		} 
		
		public esQueryItem NumRegFra
		{
			get { return new esQueryItem(this, "NumRegFra", esSystemType.Int32); }
		} 
		
		public esQueryItem Conforme
		{
			get { return new esQueryItem(this, "Conforme", esSystemType.Boolean); }
		} 
		
		public esQueryItem Comentario
		{
			get { return new esQueryItem(this, "Comentario", esSystemType.String); }
		} 
		
		public esQueryItem Centro
		{
			get { return new esQueryItem(this, "Centro", esSystemType.String); }
		} 
		
		public esQueryItem TipoFra
		{
			get { return new esQueryItem(this, "TipoFra", esSystemType.String); }
		} 
		
		public esQueryItem FPago
		{
			get { return new esQueryItem(this, "FPago", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Porcent_Ret, Import_Ret and base_retencion are three independent Double columns; no
		/// property here derives one from the others.
		/// </summary>
		public esQueryItem PorcentRet
		{
			get { return new esQueryItem(this, "Porcent_Ret", esSystemType.Double); }
		} 
		
		public esQueryItem ImportRet
		{
			get { return new esQueryItem(this, "Import_Ret", esSystemType.Double); }
		} 
		
		public esQueryItem ConcFra
		{
			get { return new esQueryItem(this, "ConcFra", esSystemType.Int32); }
		} 
		
		public esQueryItem CodPoblacionProv
		{
			get { return new esQueryItem(this, "Cod_Poblacion_prov", esSystemType.String); }
		} 
		
		public esQueryItem NomPoblacionProv
		{
			get { return new esQueryItem(this, "Nom_Poblacion_prov", esSystemType.String); }
		} 
		
		public esQueryItem CodProvinciaProv
		{
			get { return new esQueryItem(this, "Cod_Provincia_prov", esSystemType.String); }
		} 
		
		public esQueryItem NomProvinciaProv
		{
			get { return new esQueryItem(this, "Nom_Provincia_prov", esSystemType.String); }
		} 
		
		/// <summary>
		/// Columns ending in _fk (banco_empresa_fk, banco_proveedor_fk, apartado_fk, contrato_fk)
		/// are plain Int32 items. This class adds no join to other tables; a join is built with a
		/// second query given an alias through the ErpBorradorRecibidasVerifactuQuery(string)
		/// constructor.
		/// </summary>
		public esQueryItem BancoEmpresaFk
		{
			get { return new esQueryItem(this, "banco_empresa_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem BancoProveedorFk
		{
			get { return new esQueryItem(this, "banco_proveedor_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem FinEnlace
		{
			get { return new esQueryItem(this, "fin_enlace", esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// Enviado_Sii is a Boolean and Fecha_Envio_Sii a separate DateTime. The same pair shape
		/// repeats for Enviado_CeGes and Fecha_Envio_CeGes.
		/// </summary>
		public esQueryItem EnviadoSii
		{
			get { return new esQueryItem(this, "Enviado_Sii", esSystemType.Boolean); }
		} 
		
		public esQueryItem FechaEnvioSii
		{
			get { return new esQueryItem(this, "Fecha_Envio_Sii", esSystemType.DateTime); }
		} 
		
		public esQueryItem IdDepartamento
		{
			get { return new esQueryItem(this, "id_departamento", esSystemType.Int32); }
		} 
		
		public esQueryItem BaseRetencion
		{
			get { return new esQueryItem(this, "base_retencion", esSystemType.Double); }
		} 
		
		public esQueryItem TotalCobrar
		{
			get { return new esQueryItem(this, "total_cobrar", esSystemType.Double); }
		} 
		
		public esQueryItem FechaRegistro
		{
			get { return new esQueryItem(this, "fecha_registro", esSystemType.DateTime); }
		} 
		
		public esQueryItem IdObra
		{
			get { return new esQueryItem(this, "id_obra", esSystemType.Int32); }
		} 
		
		public esQueryItem IdDependiente
		{
			get { return new esQueryItem(this, "id_dependiente", esSystemType.Int32); }
		} 
		
		public esQueryItem TipoCreaVencimiento
		{
			get { return new esQueryItem(this, "tipo_crea_vencimiento", esSystemType.Int32); }
		} 
		
		public esQueryItem IdCeges
		{
			get { return new esQueryItem(this, "id_ceges", esSystemType.Int32); }
		} 
		
		public esQueryItem EnviadoCeGes
		{
			get { return new esQueryItem(this, "Enviado_CeGes", esSystemType.Boolean); }
		} 
		
		public esQueryItem FechaEnvioCeGes
		{
			get { return new esQueryItem(this, "Fecha_Envio_CeGes", esSystemType.DateTime); }
		} 
		
		public esQueryItem InputarGastoObra
		{
			get { return new esQueryItem(this, "inputar_gasto_obra", esSystemType.Boolean); }
		} 
		
		public esQueryItem FechaSistema
		{
			get { return new esQueryItem(this, "fecha_sistema", esSystemType.DateTime); }
		} 
		
		public esQueryItem ApartadoFk
		{
			get { return new esQueryItem(this, "apartado_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem TipoOpera
		{
			get { return new esQueryItem(this, "Tipo_Opera", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Property and column keep the mixed casing TIpo_Fac exactly as it stands; only the string
		/// decides which column a query targets.
		/// </summary>
		public esQueryItem TIpoFac
		{
			get { return new esQueryItem(this, "TIpo_Fac", esSystemType.Int32); }
		} 
		
		public esQueryItem IdLiquidacion
		{
			get { return new esQueryItem(this, "Id_Liquidacion", esSystemType.Int32); }
		} 
		
		public esQueryItem MultiDepart
		{
			get { return new esQueryItem(this, "Multi_Depart", esSystemType.Boolean); }
		} 
		
		public esQueryItem ContratoFk
		{
			get { return new esQueryItem(this, "contrato_fk", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// There is one Boolean flag per tax slot, iva1_repercutido to iva5_repercutido. The flags
		/// for slots 4 and 5 sit inside their own slot blocks below.
		/// </summary>
		public esQueryItem Iva1Repercutido
		{
			get { return new esQueryItem(this, "iva1_repercutido", esSystemType.Boolean); }
		} 
		
		public esQueryItem Iva2Repercutido
		{
			get { return new esQueryItem(this, "iva2_repercutido", esSystemType.Boolean); }
		} 
		
		public esQueryItem Iva3Repercutido
		{
			get { return new esQueryItem(this, "iva3_repercutido", esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// Slot 4 repeats the Base, Iva, Imp_Iva, Rec, Imp_Rec layout and ends with its own
		/// repercutido flag; slot 5 follows the same pattern.
		/// </summary>
		public esQueryItem Base4
		{
			get { return new esQueryItem(this, "Base4", esSystemType.Double); }
		} 
		
		public esQueryItem Iva4
		{
			get { return new esQueryItem(this, "Iva4", esSystemType.Double); }
		} 
		
		public esQueryItem ImpIva4
		{
			get { return new esQueryItem(this, "Imp_Iva4", esSystemType.Double); }
		} 
		
		public esQueryItem Rec4
		{
			get { return new esQueryItem(this, "Rec4", esSystemType.Double); }
		} 
		
		public esQueryItem ImpRec4
		{
			get { return new esQueryItem(this, "Imp_Rec4", esSystemType.Double); }
		} 
		
		public esQueryItem Iva4Repercutido
		{
			get { return new esQueryItem(this, "iva4_repercutido", esSystemType.Boolean); }
		} 
		
		public esQueryItem Base5
		{
			get { return new esQueryItem(this, "Base5", esSystemType.Double); }
		} 
		
		public esQueryItem Iva5
		{
			get { return new esQueryItem(this, "Iva5", esSystemType.Double); }
		} 
		
		public esQueryItem ImpIva5
		{
			get { return new esQueryItem(this, "Imp_Iva5", esSystemType.Double); }
		} 
		
		public esQueryItem Rec5
		{
			get { return new esQueryItem(this, "Rec5", esSystemType.Double); }
		} 
		
		public esQueryItem ImpRec5
		{
			get { return new esQueryItem(this, "Imp_Rec5", esSystemType.Double); }
		} 
		
		public esQueryItem Iva5Repercutido
		{
			get { return new esQueryItem(this, "iva5_repercutido", esSystemType.Boolean); }
		} 
		
		public esQueryItem Duplicada
		{
			get { return new esQueryItem(this, "duplicada", esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// Huella is a String column and the last item declared. Other columns of the table can be
		/// named through typed properties only once a matching property is added here.
		/// </summary>
		public esQueryItem Huella
		{
			get { return new esQueryItem(this, "Huella", esSystemType.String); }
		} 
		
		#endregion
		
	}
}
