/*
 * Grid kinds as int values: discovery, summary list and summary group views.
 */
namespace ZALRALIO.Core.Constants.Enums
{
    public enum GridType : int
    {
        Discovery = 0,
        Summary_ListView = 1,
        Summary_GroupView = 2
    }
}
