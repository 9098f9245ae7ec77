/*
 * Holds the single data provider shared across the app.
 */
namespace trade_belrilix.idataprovider
{
   class Globals
    {
        public static IDataProvider DataProvider;
    }
}
