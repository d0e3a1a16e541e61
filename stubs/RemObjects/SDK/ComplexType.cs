// Stand-in for RemObjects.SDK.Types.ComplexType (RemObjects SDK): base of the remotable records.
using System.ComponentModel;

namespace RemObjects.SDK.Types
{
	/// <summary>
	/// A record streams itself field by field through ReadComplex/WriteComplex.
	/// </summary>
	public abstract class ComplexType : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		protected void TriggerPropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if (handler != null)
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public abstract void ReadComplex(Serializer serializer);

		public abstract void WriteComplex(Serializer serializer);
	}
}
