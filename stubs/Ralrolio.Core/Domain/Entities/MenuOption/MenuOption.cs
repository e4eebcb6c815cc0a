// Stand-in for the ERP's core framework (Ralrolio.Core), which is not available here.
namespace Ralrolio.Core.Domain.Entities.MenuOption
{
    public enum TypeMenuOption
    {
        Container,
        CogenteGroup,
        ActionScreen
    }

    /// <summary>
    /// One entry of the application menu; the tree is given by Father.
    /// </summary>
    public class MenuOption
    {
        public string Name { get; set; }
        public string ImagePath { get; set; }
        public TypeMenuOption Type { get; set; }
        public int Weight { get; set; }
        public MenuOption Father { get; set; }
        public string Action { get; set; }
    }
}
