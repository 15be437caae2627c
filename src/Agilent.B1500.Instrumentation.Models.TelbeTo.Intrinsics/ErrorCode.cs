/*
 * Wraps an integer instrument error number that defaults to zero for no error. The number is fixed
 * at construction and can only be read afterwards.
 */
namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    public class ErrorCode
    {
        // ===== Constants =====

        public const int NoError = 0;

        public const int InterlockOpened = 331;


        // ===== Fields =====

        private int number;


        // ===== Constructors =====

        public ErrorCode()
            : this(ErrorCode.NoError)
        {
        }


        public ErrorCode(int number)
        {
            this.number = number;
        }


        public int Number
        {
            get { return number; }
        }
    }
}
