/*
 * Holds an exam's control and its data; subclasses copy between them in GetData and SetData. The
 * base Dispose just drops both references without disposing either.
 */
namespace Lormebex
{
	public abstract class AbstractModule
	{
		protected IAbstractControl control;
		protected AbstractDataModule data;

		public IAbstractControl Control
		{
			get { return this.control; }
			set { this.control = value; }
		}

		public AbstractDataModule Data
		{
			get { return this.data; }
			set { this.data = value; }
		}

		public abstract void GetData();
		public abstract void SetData();

		public virtual void Dispose(bool disposing)
		{
			this.control = null;
			this.data = null;
		}
	}
}
