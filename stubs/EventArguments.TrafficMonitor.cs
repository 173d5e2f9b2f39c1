// Stand-in for an outside assembly that the library references and this repository does not hold:
// only the type names that the library uses, with no members, so that it builds (see README.md).

namespace ZennoLab.EventArguments.TrafficMonitor;

public class TrafficStatisticsEventArgs : System.EventArgs { }
