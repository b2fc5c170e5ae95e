/*
 * Shows a modal popup that either signs a user in or creates an account, and writes the result
 * into the shared App.account before saving it. The register button works in two steps: the first
 * press only reveals the second password field and hides the login button, and later presses
 * validate the input and send a trimmed copy of the account to WebIO.shared.register. The login
 * button sends the name and password to WebIO.shared.login and copies selected fields from the
 * returned JSON account. On success, both paths queue a close of the popup on the main thread; on
 * refusal they show the server's text. Both then refresh App.root.menuPage.
 */
using PelnoVo;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Forms9Patch;
using FormsPlugin.Iconize;
using Xamarin.Forms;
using Newtonsoft.Json;

namespace PelnoVo
{
    class LoginPopup : PopupPage
    {
        VStack mainStack;
        Entry userName;
        Entry passWord;
        Entry passWord2;
        SmallLabel notice;
        MaterialButton loginBtn;
        /// <summary>
        /// Starts false and is set true only by the first press of the register button. Nothing
        /// here resets it, so once register mode is entered the popup stays in it until it is
        /// closed.
        /// </summary>
        bool isRegisterMode = false;

        /// <summary>
        /// Used for validation failures, server refusals and caught exceptions. It forces the label
        /// visible and red each time, whatever state an earlier message left it in.
        /// </summary>
        private void ShowError(string message)
        {
            notice.Text = message;
            notice.IsVisible = true;
            notice.TextColor = Color.Red;
        }

        public LoginPopup()
        {
            // Setting Animation to null turns off the popup's show and hide animation, which
            // matches the PopAsync(false) calls used to close it.
            this.Animation = null;

            userName = new IEntry
            {
                TextColor = Color.FromHex(Config.ColorSub6),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Keyboard = Keyboard.Plain,
                Placeholder = "Ingrese el nombre de usuario",
            };
            passWord = new IEntry
            {
                TextColor = Color.FromHex(Config.ColorSub6),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                IsPassword = true,
                Keyboard = Keyboard.Plain,
                Placeholder = "Ingresa la contraseña",
            };
            // This field stays hidden until register mode. It is read only by the equality check
            // in the register handler.
            passWord2 = new IEntry
            {
                TextColor = Color.FromHex(Config.ColorSub6),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                IsPassword = true,
                Keyboard = Keyboard.Plain,
                Placeholder = "Ingrese la contraseña nuevamente",
                IsVisible = false
            };
            notice = new SmallLabel
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalTextAlignment = TextAlignment.Center,
                TextColor = Color.Red,
                IsVisible = false,
                Margin = new Thickness(10,5)
            };
            var register = new MaterialButton
            {
                Text = "Registra una cuenta",
                Margin = new Thickness(3,0),
                OutlineWidth = 1,
                OutlineColor = Color.White,
                FontColor = Color.White,
                HorizontalOptions = LayoutOptions.FillAndExpand,
            };
            register.Command =  new Command(async () => {
                // In login mode the first press sends nothing. It switches to register mode and
                // hides loginBtn, so a login cannot be started while the confirmation field is
                // showing.
                if(!isRegisterMode)
                {
                    isRegisterMode = true;
                    passWord2.IsVisible = true;
                    loginBtn.IsVisible = false;
                    return;
                }
                // Both patterns accept only ASCII letters and digits. Because of the `*`, an empty
                // string also matches, so the length checks below are what reject empty input. For
                // example, "ab1" matches and "ab_1" does not.
                bool usernameIsAlphaNumeric = false;
                bool passwordIsAlphaNumeric = false;
                if(Regex.IsMatch(passWord.Text ,"^[a-zA-Z0-9]*$"))
                {
                    passwordIsAlphaNumeric = true;
                }
                if(Regex.IsMatch(userName.Text ,"^[a-zA-Z0-9]*$"))
                {
                    usernameIsAlphaNumeric = true;
                }
                // The name must be 3 to 12 characters. "ab" (2) fails here before the password is
                // examined, and the first failing rule is the only one reported.
                if(userName.Text.Length < 3 || userName.Text.Length > 12 || !usernameIsAlphaNumeric)
                {
                    ShowError("El nombre de usuario debe tener entre 3 y 12 caracteres alfanuméricos.");
                    return;
                }
                // The password must be 6 to 12 characters. "abc12" (5) fails, while "abc123"
                // passes on to the match check.
                if(passWord.Text.Length < 6 || passWord.Text.Length > 12 || !passwordIsAlphaNumeric )
                {
                    ShowError("La contraseña debe ser una palabra en inglés de 6-12 dígitos");
                    return;
                }
                // This check runs only after both format checks pass, so a mismatch is reported
                // only for otherwise valid input.
                if(passWord.Text != passWord2.Text)
                {
                    ShowError("La contraseña que ingresó dos veces no es la misma, vuelva a ingresar");
                    return;
                }
                try
                {
                    
                    // The new name and password go into the shared account first, with md5secret
                    // cleared, so that the copy made below carries them.
                    App.account.username = userName.Text;
                    App.account.password = passWord.Text;
                    App.account.md5secret = "";
                    // The JSON round trip yields a separate Account object. Clearing its
                    // playRecords and history therefore leaves the lists in App.account as they
                    // were.
                    string accountJson = JsonConvert.SerializeObject(App.account);
                    Account tempAccount = JsonConvert.DeserializeObject<Account>(accountJson);
                    //Remove any info prior to sync
                    tempAccount.playRecords.Clear();
                    tempAccount.history.Clear();

                    RESULT r = await WebIO.shared.register(tempAccount);

                    // On "OK", args holds the secret stored in md5secret. The close is queued on
                    // the main thread, and the account is saved right after.
                    if(r.cmd == "OK")
                    {
                        App.account.md5secret = r.args;
                        Device.BeginInvokeOnMainThread(async () => { await PopupNavigation.PopAsync(false);  });
                        App.SaveAccount(true);
                    }
                    else
                    {
                        //Erase any values
                        App.account.password = App.account.username =  "";
                        ShowError(r.args);
                    }
                    // This runs after either success or refusal, so the menu reflects the new or
                    // cleared account. It is skipped when an exception reaches the catch below.
                    App.root.menuPage.Update();
                }
                catch(Exception e)
                {
                    // As on a refusal, the values are erased and the reason is shown; the popup
                    // stays open.
                    App.account.password = App.account.username = "";
                    ShowError(e.Message);
                    Console.WriteLine(e.Message);
                }
            });
                        
            loginBtn = new MaterialButton
            {
                Text = "Login",
                Margin = new Thickness(3,0),
                OutlineWidth = 1,
                OutlineColor = Color.White,
                FontColor = Color.White,
                BackgroundColor = Color.Red,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };

            
            loginBtn.Command =  new Command(async () => {
                // Hides any notice left by an earlier attempt before this one is checked.
                notice.IsVisible = false;

                    // An empty name or password returns without contacting the server. The notice
                    // keeps the red colour set by the initializer or by ShowError.
                    if(userName.Text.Length == 0 || passWord.Text.Length == 0)
                    {
                        notice.IsVisible = true;
                        notice.Text = "Por favor intente de nuevo";
                        return;
                    }
                    // Paired with SetBusy(false) at the end of this handler, which is reached on
                    // both "OK" and refusal.
                    App.root.SetBusy(true);
                    // The credentials are cleared before the request. A refused login therefore
                    // leaves App.account signed out instead of still holding the previous user.
                    App.account.username = App.account.password = App.account.md5secret = "";
                    RESULT r = await WebIO.shared.login(userName.Text, passWord.Text);

                    if(r.cmd == "OK")
                    {
                        try
                        {
                            // On "OK", args carries the account as JSON. Only username, password,
                            // md5secret, avatar and, conditionally, favourite are copied; every
                            // other local field keeps its value.
                            Account newAcc = JsonConvert.DeserializeObject<Account>(r.args);
                            App.account.username = newAcc.username;
                            App.account.password = newAcc.password;
                            App.account.md5secret = newAcc.md5secret;
                            App.account.avatar = newAcc.avatar;
                            //Only set favs from server if there's no local favorites
                            if(App.account.favourite.Count == 0)
                            {
                                // For example, with three local favourites the server's list is
                                // ignored; with none, the server's list replaces the empty one.
                                App.account.favourite = newAcc.favourite;
                            }
                            Device.BeginInvokeOnMainThread(async () => { await PopupNavigation.PopAsync(false);  });
                            // Config is fetched again and the account saved after the close has
                            // been queued. Any exception in this block is only written to the
                            // console, and no notice is shown.
                            App.config = WebIO.shared.getConfig();
                            App.SaveAccount(true);
                        }
                        catch (Exception e)
                        {
                            Console.WriteLine(e.Message);
                        }
                    }
                    else
                    {
                        ShowError(r.args);
                    }
                    App.root.menuPage.Update();
                    App.root.SetBusy(false);            
            });

            // From top to bottom: a title bar with a close icon, the name row, a password row with
            // both password fields stacked, the notice label, and the register and login buttons
            // side by side.
            mainStack = new VStack
            {
                BackgroundColor = Color.FromHex(Config.ColorSub3),
                Padding = new Thickness(0, 0),
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Children =
                {
                  new HStack
                  {
                      HeightRequest = Config.TopNavHeight,
                         VerticalOptions = LayoutOptions.Start,
                         HorizontalOptions = LayoutOptions.FillAndExpand,
                         BackgroundColor = Color.FromHex(Config.ColorSub5),
                         Children = {
                             new IconButton
                             {
                                 // The close icon pops the popup on the main thread with animation
                                 // off. App.account is left as the last handler set it.
                                 Text = "fa-times",
                                 FontSize = Config.TopNavHeight * 0.5,
                                 TextColor = Color.White,
                                 BackgroundColor = Color.Transparent,
                                 Margin = new Thickness(10),
                                 VerticalOptions = LayoutOptions.CenterAndExpand,
                                 HorizontalOptions = LayoutOptions.EndAndExpand,
                                 Command = new Command(()=>{Device.BeginInvokeOnMainThread(async () => { await PopupNavigation.PopAsync(false);  }); })
                             }
                         }
                  },
                    new HStack
                    {
                        BackgroundColor = Color.White,
                        Margin = new Thickness(5,10),
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Children = {
                            new IconImage
                             {
                                 Margin = new Thickness(10,0),
                                 Icon = "fa-user",
                                 IconColor = Color.FromHex(Config.ColorSub4),
                                 IconSize = Config.TopNavHeight * 0.4,
                                 HorizontalOptions = LayoutOptions.Start,
                                 VerticalOptions = LayoutOptions.Center,
                             },
                            userName,
                        }
                    },
                    new HStack
                    {
                        BackgroundColor = Color.White,
                        Margin = new Thickness(5,10),
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Children = {
                            new IconImage
                             {
                                 Margin = new Thickness(10,0),
                                 Icon = "fa-keyboard-o",
                                 IconSize = Config.TopNavHeight * 0.4,
                                 IconColor = Color.FromHex(Config.ColorSub4),
                                 HorizontalOptions = LayoutOptions.Start,
                                 VerticalOptions = LayoutOptions.Center,
                             },
                             new VStack
                             {
                                 HorizontalOptions = LayoutOptions.FillAndExpand,
                                 Padding = 3,
                                 Children = 
                                 {
                                     passWord,
                                     passWord2
                                 }
                             }
                        }
                    },
                    notice,
                    new HStack
                    {
                        Padding = 5,
                        Spacing = 0,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Children = {register,loginBtn}
                    },
                }
            };

            Content = mainStack;

            // Taps outside the popup do not close it; it closes through the close icon or after a
            // successful register or login.
            CloseWhenBackgroundIsClicked = false;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Clears the flag set in OnAppearing, so back presses are only flagged as ignored
            // while the popup is showing.
            App.isIgnoreBackPress = false;
        }

        protected override void OnAppearing()
        {
            // Set before base.OnAppearing, so the flag is already true while the popup appears.
            // The name field then gets focus if it exists.
            App.isIgnoreBackPress = true;
            base.OnAppearing();
            if(userName != null)
                userName.Focus();
        }
    }
}
