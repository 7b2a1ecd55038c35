/*
 * Feeds command-line arguments into the login and change-password forms and prints their
 * validation errors. It then wraps a user built from the login name in a result whose success
 * depends only on the login errors, and prints next-page details for a fixed post list.
 */
using LiteBlog.Common.Components;
using LiteBlog.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Security.Principal;

namespace LiteBlog.Example
{
    public class Program
    {
        public static void Main(string[] args)
        {
            // Missing arguments become empty strings, so a run with no arguments still builds
            // every model and just reports validation errors.
            string Arg(int i) => i < args.Length ? args[i] : string.Empty;
            var login = new LoginModel(Arg(0), Arg(1));
            var loginErrors = Validate("Login form", login);
            Validate("Change password form", new ChangePasswordModel(login, Arg(2), Arg(3)));

            var user = new UserModel(new GenericPrincipal(new GenericIdentity(login.Name), null));
            // The change-password errors are printed but do not affect Result.
            var result = new ResultModelWithData<UserModel>(new ResultModel { Result = loginErrors.Count == 0, Errors = loginErrors }, user);
            Console.WriteLine($"Result: {result.Result}, user: {result.Data.Name}, authenticated: {result.Data.Authenticated}");

            var posts = new PostCollectionModel { UrlType = UrlType.Category, FilterId = "news", Page = 2, PageCount = 3 };
            Console.WriteLine($"Next page available: {posts.NextPageAvailable}, next page URL: {posts.NextPageUrl}");
        }

        private static List<string> Validate(string form, object model)
        {
            var results = new List<ValidationResult>();
            // Passing true checks every property's attributes, not only Required.
            Validator.TryValidateObject(model, new ValidationContext(model), results, true);
            var errors = results.Select(r => r.ErrorMessage).ToList();
            Console.WriteLine(form + ": " + (errors.Count == 0 ? "valid" : string.Join("; ", errors)));
            return errors;
        }
    }
}
