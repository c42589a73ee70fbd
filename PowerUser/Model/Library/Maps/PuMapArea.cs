namespace PowerUser.Model.Library.Maps
{
    /// <summary>
    /// An area of a map (a country, a region) with the value shown for it.
    /// </summary>
    public class PuMapArea
    {
        /// <summary>
        /// Creates an area.
        /// </summary>
        /// <param name="name">The name of the area (the name of its shape).</param>
        /// <param name="value">The value of the area.</param>
        /// <param name="formula">The formula of the value's cell.</param>
        /// <param name="text">The value as shown in its cell.</param>
        public PuMapArea(string name, double value, string formula, string text)
        {
            Name = name;
            Value = value;
            Formula = formula;
            Text = text;
        }

        /// <summary>
        /// Gets or sets the name of the area.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the value of the area.
        /// </summary>
        public double Value { get; set; }

        /// <summary>
        /// Gets or sets the formula of the value's cell.
        /// </summary>
        public string Formula { get; set; }

        /// <summary>
        /// Gets or sets the value as shown in its cell.
        /// </summary>
        public string Text { get; set; }
    }
}
