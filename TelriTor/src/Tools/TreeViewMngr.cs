/*
 * Builds and refreshes a WinForms device tree from three lists set on the manager: network devices
 * with the devices sharing their connection name as children, the remaining devices grouped under
 * their connection's list name, and the auto-detect COM ports at the end. Every list setter and
 * TimerTick call update, which rebuilds only when a signature string of the lists differs from the
 * one last shown. TimerTick then refreshes node texts and colours on every call. Rebuilds and
 * selections made through Select raise the suppressEvents flag so the tree's AfterSelect handler
 * stays quiet, while selections by the user raise one of the two events.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using TelriTor.Communication;
using TelriTor.Communication.Connections;
using TelriTor.Devices;
using TelriTor.Devices.Tools;

namespace TelriTor.Tools
{
    /// <summary>
    /// Fills the device tree of the main window: the network devices with the devices behind
    /// them, the devices on other connections, and the auto-detected COM ports. The lists are
    /// handed in again and again; the tree is only rebuilt when they changed, keeping the
    /// selection.
    /// </summary>
    public class TreeViewMngr
    {
        public delegate void EventSelectedDeviceChangedDelegate(GarrevexDevice selectedDevice);
        public delegate void EventAutoDetectSelectedDelegate(AutoDetectConnection autoDetectConnection);

        /// <summary>
        /// Raised when a device, network device or other node is selected (null for no device).
        /// </summary>
        public event EventSelectedDeviceChangedDelegate EventSelectedDeviceChanged;

        /// <summary>
        /// Raised when an auto-detected COM port is selected.
        /// </summary>
        public event EventAutoDetectSelectedDelegate EventAutoDetectSelected;

        private readonly TreeView treeView;
        private bool sortByDeviceType = false;
        private List<GarrevexDevice> devices = new List<GarrevexDevice>();
        private List<NetworkDevice> networkDevices = new List<NetworkDevice>();
        private List<AutoDetectConnection> autoDetectConnections = new List<AutoDetectConnection>();
        /// <summary>
        /// Signature of the lists the tree was last built from; null after Clear, so the next
        /// update always rebuilds, because getSignature never returns null.
        /// </summary>
        private string shownSignature = null;
        /// <summary>
        /// True while this class changes the tree itself, so treeView_AfterSelect raises no event
        /// for those selection changes.
        /// </summary>
        private bool suppressEvents = false;

        public TreeViewMngr(TreeView treeView)
        {
            this.treeView = treeView;
            // Keeps the selected node highlighted when the tree loses focus.
            treeView.HideSelection = false;
            treeView.AfterSelect += treeView_AfterSelect;
            treeView.MouseDown += treeView_MouseDown;
        }

        /// <summary>
        /// Sort the devices by type (else by device number).
        /// </summary>
        public bool SortByDeviceType
        {
            get { return sortByDeviceType; }
            // Sorting is part of the signature, so changing it rebuilds the tree at once.
            set { sortByDeviceType = value; update(); }
        }

        /// <summary>
        /// Devices of the project.
        /// </summary>
        public List<GarrevexDevice> Devices
        {
            get { return devices; }
            // A null list is replaced by an empty one, so later loops never meet null;
            // NetworkDevices and AutoDetectConnections do the same.
            set { devices = value ?? new List<GarrevexDevice>(); update(); }
        }

        /// <summary>
        /// Network devices of the project.
        /// </summary>
        public List<NetworkDevice> NetworkDevices
        {
            get { return networkDevices; }
            set { networkDevices = value ?? new List<NetworkDevice>(); update(); }
        }

        /// <summary>
        /// Whether every COM port is auto-detected.
        /// </summary>
        public bool UseAutoDetect { get; set; }

        /// <summary>
        /// The COM ports shown for auto detection.
        /// </summary>
        public List<AutoDetectConnection> AutoDetectConnections
        {
            get { return autoDetectConnections; }
            set { autoDetectConnections = value ?? new List<AutoDetectConnection>(); update(); }
        }

        /// <summary>
        /// The device of the selected node (for a COM port: the device found on it); setting it
        /// selects the device's node.
        /// </summary>
        public GarrevexDevice SelectedDevice
        {
            get
            {
                // A connection group node has no tag, so it gives null, just like having no
                // selection.
                object tag = treeView.SelectedNode == null ? null : treeView.SelectedNode.Tag;
                if (tag is GarrevexDevice) return (GarrevexDevice)tag;
                if (tag is NetworkDevice) return ((NetworkDevice)tag).Device;
                if (tag is AutoDetectConnection) return ((AutoDetectConnection)tag).Device;
                return null;
            }
            set { Select(value); }
        }

        /// <summary>
        /// The selected network device, or null.
        /// </summary>
        public NetworkDevice SelectedNetworkDevice
        {
            get { return treeView.SelectedNode == null ? null : treeView.SelectedNode.Tag as NetworkDevice; }
        }

        /// <summary>
        /// The selected COM port, or null.
        /// </summary>
        public AutoDetectConnection SelectedAutoDetectConnection
        {
            get { return treeView.SelectedNode == null ? null : treeView.SelectedNode.Tag as AutoDetectConnection; }
        }

        /// <summary>
        /// Selects the node of a device (null: no node) without raising an event.
        /// </summary>
        public void Select(GarrevexDevice device)
        {
            // Depth-first search where a network device node matches through its Device; the first
            // match in tree order wins.
            TreeNode node = device == null ? null : findNode(treeView.Nodes, n =>
                n.Tag == (object)device || (n.Tag is NetworkDevice && ((NetworkDevice)n.Tag).Device == device));
            if (treeView.SelectedNode != node)
            {
                suppressEvents = true;
                treeView.SelectedNode = node;
                suppressEvents = false;
            }
        }

        /// <summary>
        /// Empties the tree; the next change of a list builds it again.
        /// </summary>
        public void Clear()
        {
            suppressEvents = true;
            treeView.Nodes.Clear();
            suppressEvents = false;
            shownSignature = null;
        }

        /// <summary>
        /// Builds the tree if needed and shows the names and alive states.
        /// </summary>
        public void TimerTick()
        {
            update();
            // Runs even when update did not rebuild, so changed names and alive states show
            // without rebuilding.
            updateNodes(treeView.Nodes);
        }

        private void update()
        {
            string signature = getSignature();
            if (signature == shownSignature)
                return;
            shownSignature = signature;
            rebuild();
        }

        private string getSignature()
        {
            StringBuilder sb = new StringBuilder();
            // With sorting off and all lists empty the signature is "False|||".
            // RuntimeHelpers.GetHashCode is the object-identity hash, so an equal but new object
            // usually changes the signature. Connection names and device numbers, which decide
            // grouping and order, are included too, while names and alive states are left to
            // updateNodes.
            sb.Append(sortByDeviceType).Append('|');
            foreach (NetworkDevice nd in networkDevices)
                sb.Append(RuntimeHelpers.GetHashCode(nd)).Append(connectionName(nd.Connection)).Append(',');
            sb.Append('|');
            foreach (GarrevexDevice bd in devices)
                sb.Append(RuntimeHelpers.GetHashCode(bd)).Append(connectionName(bd.Connection)).Append(bd.DeviceNr).Append(',');
            sb.Append('|');
            foreach (AutoDetectConnection adc in autoDetectConnections)
                sb.Append(RuntimeHelpers.GetHashCode(adc)).Append(adc.Device == null ? 0 : RuntimeHelpers.GetHashCode(adc.Device)).Append(',');
            return sb.ToString();
        }

        private static string connectionName(Connection c)
        {
            // Casting to object compares the reference itself, bypassing any == operator
            // Connection may define.
            return ((object)c) == null ? "" : c.Name;
        }

        private void rebuild()
        {
            // The tag object, not the node, is kept because all nodes are replaced; afterwards the
            // node holding the same object is selected, or none when it is gone.
            object selectedTag = treeView.SelectedNode == null ? null : treeView.SelectedNode.Tag;
            suppressEvents = true;
            treeView.BeginUpdate();
            try
            {
                treeView.Nodes.Clear();
                // Devices placed under a network device are removed from this copy, so each device
                // appears once and the rest go to connection group nodes.
                List<GarrevexDevice> rest = sorted(devices);

                foreach (NetworkDevice nd in networkDevices)
                {
                    TreeNode ndNode = new TreeNode();
                    ndNode.Tag = nd;
                    // Iterates over a snapshot because rest changes inside the loop; a device
                    // whose connection name matches several network devices goes under the first
                    // one only.
                    foreach (GarrevexDevice bd in rest.ToArray())
                    {
                        if (((object)bd.Connection) != null && ((object)nd.Connection) != null && bd.Connection.Name == nd.Connection.Name)
                        {
                            ndNode.Nodes.Add(deviceNode(bd));
                            rest.Remove(bd);
                        }
                    }
                    treeView.Nodes.Add(ndNode);
                }

                Dictionary<string, TreeNode> connectionNodes = new Dictionary<string, TreeNode>();
                foreach (GarrevexDevice bd in rest)
                {
                    // Remaining devices are grouped by ListName, those without a connection under
                    // "-"; group nodes have no tag and keep this text in updateNodes.
                    string name = ((object)bd.Connection) == null ? "-" : bd.Connection.ListName;
                    TreeNode cNode;
                    if (!connectionNodes.TryGetValue(name, out cNode))
                    {
                        cNode = new TreeNode(name);
                        connectionNodes.Add(name, cNode);
                        treeView.Nodes.Add(cNode);
                    }
                    cNode.Nodes.Add(deviceNode(bd));
                }

                foreach (AutoDetectConnection adc in autoDetectConnections)
                {
                    TreeNode aNode = new TreeNode();
                    aNode.Tag = adc;
                    treeView.Nodes.Add(aNode);
                }

                updateNodes(treeView.Nodes);
                treeView.ExpandAll();
                if (selectedTag != null)
                    treeView.SelectedNode = findNode(treeView.Nodes, n => n.Tag == selectedTag);
            }
            finally
            {
                // The finally block ends the update and re-enables events even if building throws.
                treeView.EndUpdate();
                suppressEvents = false;
            }
        }

        private List<GarrevexDevice> sorted(List<GarrevexDevice> list)
        {
            // Without sorting by type the copy keeps the order of the Devices list.
            List<GarrevexDevice> result = new List<GarrevexDevice>(list);
            if (sortByDeviceType)
            {
                // Stable: equal types keep their project order.
                List<GarrevexDevice> order = new List<GarrevexDevice>(list);
                // Orders by device type (ordinal), then device number, then original index, since
                // List.Sort alone may reorder equal items. For example, types B nr 2, A nr 5 and A
                // nr 1 give A 1, A 5, B 2.
                result.Sort((a, b) =>
                {
                    int c = string.Compare(a.DeviceType, b.DeviceType, StringComparison.Ordinal);
                    if (c == 0) c = a.DeviceNr.CompareTo(b.DeviceNr);
                    return c == 0 ? order.IndexOf(a).CompareTo(order.IndexOf(b)) : c;
                });
            }
            return result;
        }

        private static TreeNode deviceNode(GarrevexDevice bd)
        {
            TreeNode node = new TreeNode();
            node.Tag = bd;
            return node;
        }

        /// <summary>
        /// Sets the texts and colours of the nodes from their devices.
        /// </summary>
        private void updateNodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                GarrevexDevice bd = null;
                string text = node.Text;
                if (node.Tag is GarrevexDevice)
                {
                    bd = (GarrevexDevice)node.Tag;
                    text = deviceText(bd);
                }
                else if (node.Tag is NetworkDevice)
                {
                    NetworkDevice nd = (NetworkDevice)node.Tag;
                    bd = nd.Device;
                    // The IP address in brackets follows the device text, or stands alone when the
                    // network device has no device.
                    text = (bd == null ? "" : deviceText(bd) + " ") + "[" + nd.IpAddress + "]";
                }
                else if (node.Tag is AutoDetectConnection)
                {
                    AutoDetectConnection adc = (AutoDetectConnection)node.Tag;
                    bd = adc.Device;
                    // The found device is named only while the port is enabled.
                    text = adc.PortName + (adc.IsEnabled && bd != null ? " - " + deviceText(bd) : "");
                }
                // Text and colour are written only when they differ, so an unchanged tick leaves
                // the nodes untouched.
                if (node.Text != text)
                    node.Text = text;

                Color color = SystemColors.WindowText;
                IAliveDevice alive = bd as IAliveDevice;
                // A disabled port is grey whatever its device; otherwise only a device that
                // reports not alive is grey, and group nodes and devices without IAliveDevice keep
                // the normal colour.
                if (node.Tag is AutoDetectConnection && !((AutoDetectConnection)node.Tag).IsEnabled)
                    color = SystemColors.GrayText;
                else if (alive != null && !alive.Alive)
                    color = SystemColors.GrayText;
                if (node.ForeColor != color)
                    node.ForeColor = color;

                updateNodes(node.Nodes);
            }
        }

        private static string deviceText(GarrevexDevice bd)
        {
            // An unnamed device of type X with number 4 shows as "X (4)".
            string name = string.IsNullOrEmpty(bd.Name) ? bd.DeviceType : bd.Name;
            return name + " (" + bd.DeviceNr + ")";
        }

        private static TreeNode findNode(TreeNodeCollection nodes, Predicate<TreeNode> match)
        {
            foreach (TreeNode node in nodes)
            {
                if (match(node))
                    return node;
                TreeNode found = findNode(node.Nodes, match);
                if (found != null)
                    return found;
            }
            return null;
        }

        private void treeView_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click selects the node first, so the context menu works on it.
            if (e.Button == MouseButtons.Right)
            {
                TreeNode node = treeView.GetNodeAt(e.X, e.Y);
                // This selection is not suppressed, so it raises the matching event just like a
                // left click.
                if (node != null)
                    treeView.SelectedNode = node;
            }
        }

        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selections made by Select, Clear and rebuild stop here.
            if (suppressEvents)
                return;
            if (e.Node != null && e.Node.Tag is AutoDetectConnection)
            {
                if (EventAutoDetectSelected != null)
                    EventAutoDetectSelected((AutoDetectConnection)e.Node.Tag);
            }
            else if (EventSelectedDeviceChanged != null)
            {
                // Device, network device and group nodes all land here; for a group node the event
                // gets null.
                EventSelectedDeviceChanged(SelectedDevice);
            }
        }
    }
}
