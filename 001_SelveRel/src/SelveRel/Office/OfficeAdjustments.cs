/*
 * Gives an indexed view over a fixed number of adjustment values; the indexer forwards to the
 * abstract GetAdjustment and SetAdjustment that subclasses implement, and nothing checks the index
 * against Count.
 */
namespace SelveRel.Office
{
    public abstract class OfficeAdjustments
    {
        public int Count { get; }

        protected abstract void SetAdjustment(int index, float value);

        protected abstract float GetAdjustment(int index);

        protected OfficeAdjustments(int count)
        {
            Count = count;
        }

        public float this[int index]
        {
            get { return GetAdjustment(index); }
            set { SetAdjustment(index, value); }
        }
    }
}
