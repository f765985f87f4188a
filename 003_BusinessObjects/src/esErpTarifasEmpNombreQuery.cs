/*
 * Abstract dynamic query over the id, indice and nombre columns. Each property builds a fresh
 * typed query item for conditions, such as the entity's primary-key Where. Meta supplies the table
 * metadata.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTarifasEmpNombreQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpTarifasEmpNombreMetadata.Meta();
			}
		}	
		
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, "id", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Indice
		{
			get
			{
				return new esQueryItem(this, "indice", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Nombre
		{
			get
			{
				return new esQueryItem(this, "nombre", esSystemType.String);
			}
		} 
		
	}
}
