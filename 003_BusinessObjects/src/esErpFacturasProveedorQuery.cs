using System;

using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Marked Serializable so a query built from these items can be serialized along with its
	/// criteria. The class holds no fields of its own, and each column item is created only when it
	/// is read.
	/// </summary>
	[Serializable]
	abstract public class esErpFacturasProveedorQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			// Every column name and type used below is resolved against this metadata. Adding or
			// renaming a property here without changing the metadata gives a query item that does
			// not line up with the table.
			get { return ErpFacturasProveedorMetadata.Meta(); }
		}
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.IdFactura
		/// </summary>
		public esQueryItem IdFactura
		{
			// Each access builds a new esQueryItem bound to this query, so filters, sorts and
			// selects made through different reads of the same property all refer to the same
			// query. The string must match the column name in ErpFacturasProveedorMetadata
			// exactly, or the item points at nothing in the table.
			get { return new esQueryItem(this, "IdFactura", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Registro
		/// </summary>
		public esQueryItem Registro
		{
			get { return new esQueryItem(this, "Registro", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Fecha
		/// </summary>
		public esQueryItem Fecha
		{
			// Fecha, Fecha_Envio_Sii, fecha_registro, Fecha_Envio_CeGes and fecha_sistema are
			// separate DateTime columns. Pick the column that matches the intended date, because
			// filtering on the wrong one returns a different set of invoices.
			get { return new esQueryItem(this, "Fecha", esSystemType.DateTime); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Ejercicio
		/// </summary>
		public esQueryItem Ejercicio
		{
			get { return new esQueryItem(this, "Ejercicio", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Proveedor
		/// </summary>
		public esQueryItem Proveedor
		{
			get { return new esQueryItem(this, "Proveedor", esSystemType.String); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Concepto
		/// </summary>
		public esQueryItem Concepto
		{
			get { return new esQueryItem(this, "Concepto", esSystemType.String); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Base1
		/// </summary>
		public esQueryItem Base1
		{
			// Base1 to Base5 form five parallel slots. Each slot has a Base, an Iva, a Rec, an
			// Imp_Iva, an Imp_Rec and an ivaN_repercutido flag. A filter on one slot does not
			// cover the others, so a condition that should hold on every slot has to be repeated
			// for each of them.
			get { return new esQueryItem(this, "Base1", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Iva1
		/// </summary>
		public esQueryItem Iva1
		{
			get { return new esQueryItem(this, "Iva1", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Rec1
		/// </summary>
		public esQueryItem Rec1
		{
			get { return new esQueryItem(this, "Rec1", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Imp_Iva1
		/// </summary>
		public esQueryItem ImpIva1
		{
			// The column name keeps its underscore ("Imp_Iva1") even though the property drops it.
			// When renaming the property, leave the string alone, because the string is what
			// reaches the table.
			get { return new esQueryItem(this, "Imp_Iva1", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Imp_Rec1
		/// </summary>
		public esQueryItem ImpRec1
		{
			get { return new esQueryItem(this, "Imp_Rec1", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Pagado
		/// </summary>
		public esQueryItem Pagado
		{
			// Pagado, Total and total_cobrar are separate Decimal columns. A condition written for
			// one of them does not carry over to the others.
			get { return new esQueryItem(this, "Pagado", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Total
		/// </summary>
		public esQueryItem Total
		{
			get { return new esQueryItem(this, "Total", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Nombre
		/// </summary>
		public esQueryItem Nombre
		{
			get { return new esQueryItem(this, "Nombre", esSystemType.String); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Ceconta_Contab
		/// </summary>
		public esQueryItem CecontaContab
		{
			// This is a Boolean column, so the comparison value has to be a bool. A number or a
			// string may fail or be converted by the provider.
			get { return new esQueryItem(this, "Ceconta_Contab", esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Exenta
		/// </summary>
		public esQueryItem Exenta
		{
			get { return new esQueryItem(this, "Exenta", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.CIF
		/// </summary>
		public esQueryItem Cif
		{
			// The property is named Cif but the column is the upper-case "CIF". Keep the string as
			// it is.
			get { return new esQueryItem(this, "CIF", esSystemType.String); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Base2
		/// </summary>
		public esQueryItem Base2
		{
			get { return new esQueryItem(this, "Base2", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Iva2
		/// </summary>
		public esQueryItem Iva2
		{
			get { return new esQueryItem(this, "Iva2", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Imp_Iva2
		/// </summary>
		public esQueryItem ImpIva2
		{
			get { return new esQueryItem(this, "Imp_Iva2", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Rec2
		/// </summary>
		public esQueryItem Rec2
		{
			get { return new esQueryItem(this, "Rec2", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Imp_Rec2
		/// </summary>
		public esQueryItem ImpRec2
		{
			get { return new esQueryItem(this, "Imp_Rec2", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Base3
		/// </summary>
		public esQueryItem Base3
		{
			get { return new esQueryItem(this, "Base3", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Iva3
		/// </summary>
		public esQueryItem Iva3
		{
			get { return new esQueryItem(this, "Iva3", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Imp_Iva3
		/// </summary>
		public esQueryItem ImpIva3
		{
			get { return new esQueryItem(this, "Imp_Iva3", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Rec3
		/// </summary>
		public esQueryItem Rec3
		{
			get { return new esQueryItem(this, "Rec3", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Imp_Rec3
		/// </summary>
		public esQueryItem ImpRec3
		{
			get { return new esQueryItem(this, "Imp_Rec3", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.NumRegFra
		/// </summary>
		public esQueryItem NumRegFra
		{
			// NumRegFra and Registro are both Int32 columns alongside the key IdFactura. Only the
			// column string tells them apart, so take care not to swap the strings.
			get { return new esQueryItem(this, "NumRegFra", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Conforme
		/// </summary>
		public esQueryItem Conforme
		{
			get { return new esQueryItem(this, "Conforme", esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Comentario
		/// </summary>
		public esQueryItem Comentario
		{
			get { return new esQueryItem(this, "Comentario", esSystemType.String); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Centro
		/// </summary>
		public esQueryItem Centro
		{
			get { return new esQueryItem(this, "Centro", esSystemType.String); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.TipoFra
		/// </summary>
		public esQueryItem TipoFra
		{
			get { return new esQueryItem(this, "TipoFra", esSystemType.String); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.FPago
		/// </summary>
		public esQueryItem FPago
		{
			get { return new esQueryItem(this, "FPago", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Porcent_Ret
		/// </summary>
		public esQueryItem PorcentRet
		{
			// Porcent_Ret, Import_Ret and base_retencion are separate Decimal columns. None of
			// them is worked out from the others here, so a filter on one says nothing about the
			// values of the other two.
			get { return new esQueryItem(this, "Porcent_Ret", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Import_Ret
		/// </summary>
		public esQueryItem ImportRet
		{
			get { return new esQueryItem(this, "Import_Ret", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.ConcFra
		/// </summary>
		public esQueryItem ConcFra
		{
			get { return new esQueryItem(this, "ConcFra", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Cod_Poblacion_prov
		/// </summary>
		public esQueryItem CodPoblacionProv
		{
			// The supplier location is stored as code and name pairs for both town and province. A
			// filter on a code does not check the matching name.
			get { return new esQueryItem(this, "Cod_Poblacion_prov", esSystemType.String); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Nom_Poblacion_prov
		/// </summary>
		public esQueryItem NomPoblacionProv
		{
			get { return new esQueryItem(this, "Nom_Poblacion_prov", esSystemType.String); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Cod_Provincia_prov
		/// </summary>
		public esQueryItem CodProvinciaProv
		{
			get { return new esQueryItem(this, "Cod_Provincia_prov", esSystemType.String); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Nom_Provincia_prov
		/// </summary>
		public esQueryItem NomProvinciaProv
		{
			get { return new esQueryItem(this, "Nom_Provincia_prov", esSystemType.String); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.banco_empresa_fk
		/// </summary>
		public esQueryItem BancoEmpresaFk
		{
			// Columns ending in _fk, like the id_ columns, are plain Int32 values in this query.
			// No join is set up from this item alone.
			get { return new esQueryItem(this, "banco_empresa_fk", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.banco_proveedor_fk
		/// </summary>
		public esQueryItem BancoProveedorFk
		{
			get { return new esQueryItem(this, "banco_proveedor_fk", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.fin_enlace
		/// </summary>
		public esQueryItem FinEnlace
		{
			get { return new esQueryItem(this, "fin_enlace", esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Enviado_Sii
		/// </summary>
		public esQueryItem EnviadoSii
		{
			// Enviado_Sii and Fecha_Envio_Sii are separate columns. A filter on one does not
			// constrain the other.
			get { return new esQueryItem(this, "Enviado_Sii", esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Fecha_Envio_Sii
		/// </summary>
		public esQueryItem FechaEnvioSii
		{
			get { return new esQueryItem(this, "Fecha_Envio_Sii", esSystemType.DateTime); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.id_departamento
		/// </summary>
		public esQueryItem IdDepartamento
		{
			get { return new esQueryItem(this, "id_departamento", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.base_retencion
		/// </summary>
		public esQueryItem BaseRetencion
		{
			get { return new esQueryItem(this, "base_retencion", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.total_cobrar
		/// </summary>
		public esQueryItem TotalCobrar
		{
			get { return new esQueryItem(this, "total_cobrar", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.fecha_registro
		/// </summary>
		public esQueryItem FechaRegistro
		{
			get { return new esQueryItem(this, "fecha_registro", esSystemType.DateTime); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.id_obra
		/// </summary>
		public esQueryItem IdObra
		{
			get { return new esQueryItem(this, "id_obra", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.id_dependiente
		/// </summary>
		public esQueryItem IdDependiente
		{
			get { return new esQueryItem(this, "id_dependiente", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.tipo_crea_vencimiento
		/// </summary>
		public esQueryItem TipoCreaVencimiento
		{
			get { return new esQueryItem(this, "tipo_crea_vencimiento", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.id_ceges
		/// </summary>
		public esQueryItem IdCeges
		{
			get { return new esQueryItem(this, "id_ceges", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Enviado_CeGes
		/// </summary>
		public esQueryItem EnviadoCeGes
		{
			// Enviado_CeGes and Fecha_Envio_CeGes are separate columns in the same way, so each
			// needs its own condition.
			get { return new esQueryItem(this, "Enviado_CeGes", esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Fecha_Envio_CeGes
		/// </summary>
		public esQueryItem FechaEnvioCeGes
		{
			get { return new esQueryItem(this, "Fecha_Envio_CeGes", esSystemType.DateTime); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.inputar_gasto_obra
		/// </summary>
		public esQueryItem InputarGastoObra
		{
			get { return new esQueryItem(this, "inputar_gasto_obra", esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.fecha_sistema
		/// </summary>
		public esQueryItem FechaSistema
		{
			get { return new esQueryItem(this, "fecha_sistema", esSystemType.DateTime); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.apartado_fk
		/// </summary>
		public esQueryItem ApartadoFk
		{
			get { return new esQueryItem(this, "apartado_fk", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Tipo_Opera
		/// </summary>
		public esQueryItem TipoOpera
		{
			get { return new esQueryItem(this, "Tipo_Opera", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.TIpo_Fac
		/// </summary>
		public esQueryItem TIpoFac
		{
			// The mixed casing "TIpo_Fac" is the column name as it stands. The property copies it,
			// so normalising either one breaks the match with the metadata or with callers.
			get { return new esQueryItem(this, "TIpo_Fac", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Id_Liquidacion
		/// </summary>
		public esQueryItem IdLiquidacion
		{
			get { return new esQueryItem(this, "Id_Liquidacion", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Multi_Depart
		/// </summary>
		public esQueryItem MultiDepart
		{
			get { return new esQueryItem(this, "Multi_Depart", esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.contrato_fk
		/// </summary>
		public esQueryItem ContratoFk
		{
			get { return new esQueryItem(this, "contrato_fk", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.iva1_repercutido
		/// </summary>
		public esQueryItem Iva1Repercutido
		{
			get { return new esQueryItem(this, "iva1_repercutido", esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.iva2_repercutido
		/// </summary>
		public esQueryItem Iva2Repercutido
		{
			get { return new esQueryItem(this, "iva2_repercutido", esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.iva3_repercutido
		/// </summary>
		public esQueryItem Iva3Repercutido
		{
			get { return new esQueryItem(this, "iva3_repercutido", esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Base4
		/// </summary>
		public esQueryItem Base4
		{
			get { return new esQueryItem(this, "Base4", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Iva4
		/// </summary>
		public esQueryItem Iva4
		{
			get { return new esQueryItem(this, "Iva4", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Imp_Iva4
		/// </summary>
		public esQueryItem ImpIva4
		{
			get { return new esQueryItem(this, "Imp_Iva4", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Rec4
		/// </summary>
		public esQueryItem Rec4
		{
			get { return new esQueryItem(this, "Rec4", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Imp_Rec4
		/// </summary>
		public esQueryItem ImpRec4
		{
			get { return new esQueryItem(this, "Imp_Rec4", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.iva4_repercutido
		/// </summary>
		public esQueryItem Iva4Repercutido
		{
			get { return new esQueryItem(this, "iva4_repercutido", esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Base5
		/// </summary>
		public esQueryItem Base5
		{
			get { return new esQueryItem(this, "Base5", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Iva5
		/// </summary>
		public esQueryItem Iva5
		{
			get { return new esQueryItem(this, "Iva5", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Imp_Iva5
		/// </summary>
		public esQueryItem ImpIva5
		{
			get { return new esQueryItem(this, "Imp_Iva5", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Rec5
		/// </summary>
		public esQueryItem Rec5
		{
			get { return new esQueryItem(this, "Rec5", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.Imp_Rec5
		/// </summary>
		public esQueryItem ImpRec5
		{
			get { return new esQueryItem(this, "Imp_Rec5", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.iva5_repercutido
		/// </summary>
		public esQueryItem Iva5Repercutido
		{
			get { return new esQueryItem(this, "iva5_repercutido", esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// Maps to ERP_FACTURAS_PROVEEDOR.factura_rectifica_a
		/// </summary>
		public esQueryItem FacturaRectificaA
		{
			// This is an Int32 column. Queries that follow it back to another invoice must compare
			// it against IdFactura themselves.
			get { return new esQueryItem(this, "factura_rectifica_a", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// The constructor is protected and the class is abstract, so callers work through a
		/// concrete subclass that supplies the remaining query behaviour.
		/// </summary>
		protected esErpFacturasProveedorQuery()
		{
		}
	}
}
