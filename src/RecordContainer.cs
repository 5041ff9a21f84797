/// <summary>
/// Holds the record type for two codes and two texts.
/// </summary>
public sealed partial class RecordContainer
{
    public RecordContainer()
    {
    }

    public sealed partial class NamePairRecord
    {
        private short firstCode;
        private short secondCode;
        private string firstText;
        private string secondText;

        /// <summary>
        /// Both codes stay 0 and both texts stay null.
        /// </summary>
        public NamePairRecord()
        {
        }

        public NamePairRecord(short first, short second, string third, string fourth)
        {
            firstCode = first;
            secondCode = second;
            firstText = third;
            secondText = fourth;
        }
    }
}
