/*
 * Abstract query base for the TmpArbolFamilias table, with one esQueryItem property per column for
 * building query expressions.
 */
using System;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esTmpArbolFamiliasQuery : esDynamicQuery
	{
		/// <summary>
		/// Column metadata comes from the shared TmpArbolFamiliasMetadata instance.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return TmpArbolFamiliasMetadata.Meta(); }
		}
		
		/// <summary>
		/// Each get builds a fresh esQueryItem tied to this query and to the database column name
		/// rather than the property name, so CodFami yields Cod_Fami; names and types match
		/// TmpArbolFamiliasMetadata.ColumnNames and its column list.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, "Id", esSystemType.Int32); }
		} 
		
		public esQueryItem CodFami
		{
			get { return new esQueryItem(this, "Cod_Fami", esSystemType.String); }
		} 
		
		public esQueryItem Fami1
		{
			get { return new esQueryItem(this, "Fami1", esSystemType.String); }
		} 
		
		public esQueryItem Fami2
		{
			get { return new esQueryItem(this, "Fami2", esSystemType.String); }
		} 
		
		public esQueryItem Fami3
		{
			get { return new esQueryItem(this, "Fami3", esSystemType.String); }
		} 
		
		public esQueryItem Fami4
		{
			get { return new esQueryItem(this, "Fami4", esSystemType.String); }
		} 
		
		public esQueryItem Fami5
		{
			get { return new esQueryItem(this, "Fami5", esSystemType.String); }
		} 
		
		public esQueryItem Fami6
		{
			get { return new esQueryItem(this, "Fami6", esSystemType.String); }
		} 
		
		public esQueryItem Fami7
		{
			get { return new esQueryItem(this, "Fami7", esSystemType.String); }
		} 
		
		public esQueryItem Fami8
		{
			get { return new esQueryItem(this, "Fami8", esSystemType.String); }
		} 
		
		public esQueryItem Fami9
		{
			get { return new esQueryItem(this, "Fami9", esSystemType.String); }
		} 
		
		public esQueryItem Fami10
		{
			get { return new esQueryItem(this, "Fami10", esSystemType.String); }
		} 
		
	}
}
