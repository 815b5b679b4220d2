/*
 * Keeps one shared, process-wide list of real connections, each identified by its Name, and hands
 * them out on request. Connections are reused by name, and only created and added when no entry
 * with that name exists. New ones are built either directly as TCP connections for an address, or
 * by reflection from a Connection's runtime type. Every access to the list locks on the list
 * itself.
 */
using System;
using System.Collections.Generic;
using TelriTor.Communication.Connections.RealConnections;
using TelriTor.Tools;
using log4net;

namespace TelriTor.Communication.Connections
{
    public static class ConnectionManager
    {
        #region logger
        private static readonly ILog log = LogManager.GetLogger(typeof(ConnectionManager));
        #endregion

        public enum enmConnectionState
        {
            NOT_CONNECTED,
            CONNECTING,
            CONNECTED,
            ESTABLISHED,
            TIMEOUT,
            ERROR,
            DISCONNECTING,
            ALREADY_BUSY,
            DOESNT_EXIST
        }

        #region inits
        /// <summary>
        /// List of builded connections
        /// </summary>
        private static List<RealConnection> realConnections = new List<RealConnection>();

        /// <summary>
        /// Create a new real connection in accordance with the given reflected one.
        /// </summary>
        /// <param name="reflectedCon"></param>
        /// <returns></returns>
        private static RealConnection createNew(Connection reflectedCon)
        {
            // Scans the RealConnection subtypes for a public static ReflectedType property.
            // FlattenHierarchy also finds one declared on a base class. The property's value must
            // equal the exact runtime type of reflectedCon; a subclass of that type does not
            // match. The first match is constructed with reflectedCon.Name as its only argument.
            // Null is returned when nothing matches.
            foreach (Type t in SubClassHelper.getSubTypes(typeof(RealConnection)))
            {
                var props = t.GetProperty("ReflectedType",
                    System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.FlattenHierarchy);

                if (props != null)
                {
                    object obj = props.GetValue(null, null);

                    if (obj != null && obj is Type)
                    {
                        Type prop = (Type)obj;

                        if (prop == reflectedCon.GetType())
                        {
                            object instance = Activator.CreateInstance(t, new object[] { reflectedCon.Name });

                            if (instance is RealConnection)
                            {
                                return (RealConnection)instance;
                            }
                        }
                    }
                }
            }

            return null;
        }
        #endregion

        public static RealTcpConnection GetRealTcpConnection(string ipAddress)
        {
            lock (realConnections)
            {
                // An empty address yields null and adds nothing to the list.
                if (ipAddress != "")
                {
                    // Only a RealTcpConnection whose Name equals the address counts, so each
                    // address gets at most one TCP entry.
                    foreach (var con in realConnections)
                    {
                        if (con is RealTcpConnection && ipAddress == con.Name)
                        {
                            return con as RealTcpConnection;
                        }
                    }

                    RealTcpConnection realtcp = new RealTcpConnection(ipAddress);
                    realConnections.Add(realtcp);
                    return realtcp;
                }
            }
            return null;
        }

        public static RealConnection GetRealConnection(Connection conn, bool create)
        {
            lock (realConnections)
            {
                // Matching uses Name alone, so an existing entry of any subtype with that name is
                // returned.
                foreach (var con in realConnections)
                {
                    if (conn.Name == con.Name)
                    {
                        return con;
                    }
                }

                if (conn.Name != "")
                {
                    if (create)
                    {
                        // When createNew finds no matching subtype, nothing is added and null goes
                        // back to the caller.
                        RealConnection realConn = createNew(conn);

                        if (realConn != null)
                        {
                            realConnections.Add(realConn);
                        }

                        return realConn;
                    }
                }

                return null;
            }
        }

        public static bool DisconnectAll()
        {
            bool success = true;

            lock (realConnections)
            {
                // The loop keeps going after a failed Disconnect, so every connection is tried.
                // The entries stay in the list afterwards.
                foreach (var con in realConnections)
                {
                    if (!con.Disconnect())
                    {
                        log.Error("[ConnectionMngr] Cannot close connection: " + con.ToString());
                        success = false;
                    }
                }

                return success;
            }
        }

    }
}
