/*
 * Dynamic query over the Resources table. Meta points the query at the shared ResourcesMetadata
 * instance. Each property returns a new column item bound to this query by column name and type,
 * for use in expressions such as query.Where(query.UniqueID == 5). Because a new item is built on
 * every access, the properties hold no state of their own.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esResourcesQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ResourcesMetadata.Meta();
			}
		}
		
		public esQueryItem UniqueID
		{
			get { return new esQueryItem(this, ResourcesMetadata.ColumnNames.UniqueID, esSystemType.Int32); }
		} 
		
		public esQueryItem ResourceID
		{
			get { return new esQueryItem(this, ResourcesMetadata.ColumnNames.ResourceID, esSystemType.Int32); }
		} 
		
		public esQueryItem ResourceName
		{
			get { return new esQueryItem(this, ResourcesMetadata.ColumnNames.ResourceName, esSystemType.String); }
		} 
		
		public esQueryItem Color
		{
			get { return new esQueryItem(this, ResourcesMetadata.ColumnNames.Color, esSystemType.Int32); }
		} 
		
		public esQueryItem Image
		{
			get { return new esQueryItem(this, ResourcesMetadata.ColumnNames.Image, esSystemType.ByteArray); }
		} 
		
		public esQueryItem CustomField1
		{
			get { return new esQueryItem(this, ResourcesMetadata.ColumnNames.CustomField1, esSystemType.String); }
		} 
	}
}
