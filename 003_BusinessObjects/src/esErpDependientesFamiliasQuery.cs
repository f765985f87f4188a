/*
 * Abstract query base with one query item per ERP_DEPENDIENTES_FAMILIAS column, each pairing the
 * database column name with its type, for conditions such as Id == 5. Each getter builds a new
 * esQueryItem bound to this query on every access.
 */
using System;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDependientesFamiliasQuery : esDynamicQuery
	{
		override protected IMetadata Meta 
		{
			get
			{
				return ErpDependientesFamiliasMetadata.Meta();
			}
		}	
		
		#region QueryItem Properties
		
		public esQueryItem Id
		{
			// Id is the only item whose column name matches its property name; for the others,
			// such as IdFamiliaFk, the column is id_familia_fk.
			get { return new esQueryItem(this, "Id", esSystemType.Int32); }
		} 
		
		public esQueryItem IdDependiente
		{
			get { return new esQueryItem(this, "id_dependiente", esSystemType.Int32); }
		} 
		
		public esQueryItem IdFamiliaFk
		{
			get { return new esQueryItem(this, "id_familia_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem CodFamilia
		{
			get { return new esQueryItem(this, "cod_familia", esSystemType.String); }
		} 
		
		public esQueryItem NombreFamilias
		{
			get { return new esQueryItem(this, "nombre_familias", esSystemType.String); }
		} 
		
		public esQueryItem ComisionVenta
		{
			get { return new esQueryItem(this, "Comision_Venta", esSystemType.Decimal); }
		} 
		
		public esQueryItem ComisionSuperVisor
		{
			get { return new esQueryItem(this, "Comision_SuperVisor", esSystemType.Decimal); }
		} 
		
		public esQueryItem CantComisionVenta
		{
			get { return new esQueryItem(this, "Cant_Comision_Venta", esSystemType.Decimal); }
		} 
		
		public esQueryItem CantComisionSuper
		{
			get { return new esQueryItem(this, "Cant_Comision_Super", esSystemType.Decimal); }
		} 
		
		#endregion
		
	}
}
