/*
 * Login view that mirrors each password edit into a text block.
 */
using System.Windows;
using System.Windows.Controls;

namespace WPF.Views;

/// <summary>
/// Interaction logic for FormLogin.xaml
/// </summary>
public partial class FormLogin : UserControl
{
    public FormLogin()
    {
        InitializeComponent();
    }

    private void pwbPassword_PasswordChanged(object sender, RoutedEventArgs e)
    {
        // Updates on every change, including deletions.
        tblPassword.Text = pwbPassword.Password;
    }
}
