/*
 * Holds a register's name and view format, which the second constructor copies from an existing
 * Register.
 */
namespace WelroBex
{
    public class RegisterFavoriteSettings
    {
        public string Name { get; set; } = "";

        public Register.EnumViewFormat ViewFormat { get; set; }

        public RegisterFavoriteSettings() { }

        public RegisterFavoriteSettings(Register register)
        {
            Name = register.Name;
            ViewFormat = register.FormatoVisualizzazione;
        }
    }
}
