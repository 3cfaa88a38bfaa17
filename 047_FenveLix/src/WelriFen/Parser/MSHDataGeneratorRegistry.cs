/*
 * Holds the process-wide MSH data generator; the getter installs a DefaultMSHDataGenerator on
 * first read, and assigning null makes the next read install a fresh default.
 */
namespace WelriFen.Parser
{
    public static class MSHDataGeneratorRegistry
    {
       
        private static IMSHDataGenerator internalCreator;

        public static IMSHDataGenerator Generator
        {
            get
            {
                if (internalCreator == null)
                {
                    internalCreator = new DefaultMSHDataGenerator();
                }
                return internalCreator;
            }
            set { Parser.MSHDataGeneratorRegistry.internalCreator = value; }
        }
    }
}
