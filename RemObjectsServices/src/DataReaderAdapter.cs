/*
 * Wraps a Data Abstract data reader so it can be used as a MobileClient.Data.IDataReader,
 * forwarding each call to the wrapped reader. Field types are translated through DataTypeUtils,
 * and a negative ordinal counts as a missing field. Disposing the adapter disposes the wrapped
 * reader.
 */
using System;
using RemObjects.DataAbstract;
using RemObjects.DataAbstract.Schema;

namespace RemObjectsServices
{
	public class DataReaderAdapter : MobileClient.Data.IDataReader
    {
		private IDataReader dataReader;

		public DataReaderAdapter(IDataReader dataReader)
		{
			if (dataReader == null)
			{
				throw new ArgumentNullException("dataReader");
			}

			this.dataReader = dataReader;
		}

		public bool Read()
		{
			return this.dataReader.Read();
		}

		public object this[int index]
		{
			get
			{
				return this.dataReader.GetValue(index);
			}
		}

		public string GetFieldName(int index)
		{
			return this.dataReader.GetName(index);
		}

		public MobileClient.Data.DataType GetFieldType(int index)
		{
			return MobileClient.Data.DataTypeUtils.TypeToDataType(this.dataReader.GetFieldType(index));
		}

		/// <summary>
		/// A name whose ordinal comes back negative throws here, while HasField reports it as
		/// false.
		/// </summary>
		public int GetFieldIndex(string name)
		{
			int index = this.dataReader.GetOrdinal(name);
			if (index >= 0)
			{
				return index;
			}

			throw new Exception(string.Format("The field \"{0}\" was not found", name));
		}

		public bool HasField(string name)
		{
			return this.dataReader.GetOrdinal(name) >= 0;
		}

		public int FieldCount 
		{
			get { return this.dataReader.FieldCount; }
		}

		public void Dispose()
		{
			this.dataReader.Dispose();
		}
	}
}
