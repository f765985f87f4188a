/*
 * Dynamic query over TAGS bound to the shared TagsMetadata; Id yields a new item for column "id",
 * and Tag one for "Tag".
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esTagsQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return TagsMetadata.Meta();
			}
		}
		
		public esQueryItem Id
		{
			get { return new esQueryItem(this, TagsMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		public esQueryItem Tag
		{
			get { return new esQueryItem(this, TagsMetadata.ColumnNames.Tag, esSystemType.String); }
		} 
	}
}
