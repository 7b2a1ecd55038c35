/*
 * Exercises the LiteBlog models through xUnit facts: error messages for the login and
 * change-password forms, next-page logic of the post list, how a result wraps data, and building
 * the current user from a principal.
 */
using LiteBlog.Common.Components;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Security.Principal;
using Xunit;

namespace LiteBlog.Models.Tests
{
    public class ModelTests
    {
        /// <summary>
        /// Returns only the error messages, so assertions compare plain text.
        /// </summary>
        private static List<string> Errors(object model)
        {
            var results = new List<ValidationResult>();
            Validator.TryValidateObject(model, new ValidationContext(model), results, true);
            return results.Select(r => r.ErrorMessage).ToList();
        }

        [Fact]
        public void LoginForm_EmptyDefaultsFail_FilledFormPasses()
        {
            var errors = Errors(new LoginModel());
            Assert.Equal(2, errors.Count);
            Assert.Contains("Please enter a password", errors);
            Assert.Contains("Please enter a login name", errors);
            Assert.Empty(Errors(new LoginModel("ann", "secret")));
        }

        [Fact]
        public void ChangePassword_ChecksRepeatBlanksAndOldPassword()
        {
            // Mismatched new passwords give only the mismatch error.
            Assert.Equal(new[] { "The password entered should match the new password" },
                Errors(new ChangePasswordModel("ann", "secret", "new1", "new2")));

            // Empty and whitespace-only new passwords both count as blank, and the count of two
            // shows no mismatch error is added.
            var blanks = Errors(new ChangePasswordModel("ann", "secret", "", " "));
            Assert.Equal(2, blanks.Count);
            Assert.Contains("Please enter a new password", blanks);
            Assert.Contains("Please enter the new password again", blanks);

            // An empty password in the wrapped login is reported even though the new passwords
            // match.
            Assert.Equal(new[] { "Please enter a password" },
                Errors(new ChangePasswordModel(new LoginModel("ann", ""), "new1", "new1")));
        }

        [Fact]
        public void PostList_NextPage()
        {
            var list = new PostCollectionModel { UrlType = UrlType.Category, FilterId = "news", Page = 2, PageCount = 3 };
            Assert.True(list.NextPageAvailable);
            // Page 2 of 3 links to page 3 under the category path; on page 3 no next page remains.
            Assert.Equal("/Category/news?page=3", list.NextPageUrl);

            list.Page = 3;
            Assert.False(list.NextPageAvailable);

            // With UrlType left unset, the URL uses the Home path "/".
            Assert.Equal("/?page=2", new PostCollectionModel { Page = 1, PageCount = 3 }.NextPageUrl);
        }

        [Fact]
        public void ResultWithData_CopiesStatusAndAttachesData()
        {
            var errors = new List<string> { "e" };
            var result = new ResultModelWithData<int>(new ResultModel { Result = true, Message = "ok", Errors = errors }, 7);
            Assert.True(result.Result);
            Assert.Equal("ok", result.Message);
            // Assert.Same shows the errors list is shared by reference.
            Assert.Same(errors, result.Errors);
            Assert.Equal(7, result.Data);
        }

        [Fact]
        public void CurrentUser_FromPrincipal()
        {
            // A null principal gives no name and counts as not authenticated.
            var anonymous = new UserModel(null);
            Assert.Null(anonymous.Name);
            Assert.False(anonymous.Authenticated);

            var user = new UserModel(new GenericPrincipal(new GenericIdentity("ann"), null));
            Assert.Equal("ann", user.Name);
            Assert.True(user.Authenticated);
        }
    }
}
