// Namespace nominato da frmComponenti.4.cs (using ZEN_Manager.DataSets;): non contiene tipi.
namespace ZEN_Manager.DataSets
{
}
