using System.Collections.Generic;

namespace Zennelia.QuickTicket.Broker.Data
{
    /// <summary>
    /// A base data access object.
    /// </summary>
    /// <typeparam name="T">
    /// The protocol buffer message that this DAO represents.
    /// </typeparam>
    /// <typeparam name="PK">
    /// The primary key of the protocol buffer message. 
    /// </typeparam>
    public interface IBasicDAO<T, PK> where T : class, new()
    {
        /// <summary>
        /// Returns every item that matches the fields set on the example.
        /// </summary>
        List<T> FindByExample(T example);
        PK Save(T item);
        /// <summary>
        /// Loads one item by its primary key.
        /// </summary>
        T Load(PK id);
        void Delete(PK id);
    }
}
