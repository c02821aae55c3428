// Namespace nominato da frmComponenti.OperationButtons.cs (using ZEN_Manager.DataSets;): non contiene tipi.
namespace ZEN_Manager.DataSets
{
}
