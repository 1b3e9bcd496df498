namespace UhfSmartWedge.Entities
{
    /// <summary>
    /// A value for each press of the reader's switch, single and double. For a reference type both
    /// are created at once, so they can be bound.
    /// </summary>
    /// <typeparam name="T">The type of the value.</typeparam>
    public class Switch<T> : EntityBase
    {
        private T singlePress;
        private T doublePress;

        public Switch()
        {
            if (!typeof(T).IsValueType)
            {
                singlePress = System.Activator.CreateInstance<T>();
                doublePress = System.Activator.CreateInstance<T>();
            }
        }

        public T SinglePress
        {
            get { return singlePress; }
            set { SetProperty(ref singlePress, value, "SinglePress"); }
        }

        public T DoublePress
        {
            get { return doublePress; }
            set { SetProperty(ref doublePress, value, "DoublePress"); }
        }

        /// <summary>
        /// Gets the value for the press.
        /// </summary>
        public T For(bool isDoublePress)
        {
            return isDoublePress ? DoublePress : SinglePress;
        }
    }
}
