namespace RALNELIA.UIData
{
    /// <summary>
    /// Answer values of the questions page. Each combo box item's Tag is its index plus one, so
    /// "Select" is 1 and the first real answer is 2: QuestionsPage1 shows Next once every visible
    /// answer reaches the value named here.
    /// </summary>
    public class HPUT
    {
        public class Enums
        {
            public enum PrinterType { HPOnly = 2 }

            public enum UserType { Personal = 2 }

            public enum IndustryType { NonBusiness = 2 }

            public enum PrintPeople { Few = 2 }
        }
    }
}
