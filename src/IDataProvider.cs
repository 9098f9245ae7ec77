/*
 * Source of products; DBDataProvider implements it over MySQL.
 */
using System.Collections.Generic;
using trade_belrilix.classes;

namespace trade_belrilix.idataprovider
{
    public interface IDataProvider
    {
        IEnumerable<Product> getProduct();
    }
}
