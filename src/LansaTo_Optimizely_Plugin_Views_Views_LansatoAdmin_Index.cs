/*
 * Renders the administration settings page from a SettingsViewModel inside the shared layout,
 * writing static markup and model values strictly in page order. Each of the three post forms goes
 * through the same sequence: open a form scope, attach the form tag helpers, build the action from
 * Model.PluginUrl plus an optional path suffix, apply the shared post method, run the helpers,
 * then emit the form body and close the scope. One form requests a new token. One turns on the
 * pre-publish check and is shown only while the check is off. One saves the API user, API key,
 * site-to-external URL map, recheck option and interface choice. The page only reads the model;
 * every change arrives as a post to an address built from PluginUrl.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    #line default
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Net.Http;
    using System.Text.Encodings.Web;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Html;
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Authorization.Policy;
    using Microsoft.CSharp.RuntimeBinder;
    using Microsoft.Extensions.DependencyInjection;
    using Microsoft.Extensions.Http;
    using Microsoft.Extensions.Options;
#nullable restore
#line 5 "/Users/developer/code/LansaTo.Optimizely.Plugin/webapp/Views/LansatoAdmin/Index.cshtml"
using LansaTo.Optimizely.Plugin;


#line default
#line hidden
#nullable disable
    #nullable restore
    /// <summary>
    /// Strongly typed page over SettingsViewModel, located by the identifier in its metadata
    /// attribute. Because it is marked for a new instance on metadata update, a hot reload replaces
    /// the page object instead of patching the running one, so no state should be expected to
    /// survive such an update.
    /// </summary>
    [Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/LansaTo.Optimizely.Plugin.Views/Views/LansatoAdmin/Index.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class LansaTo_Optimizely_Plugin_Views_Views_LansatoAdmin_Index : Microsoft.AspNetCore.Mvc.Razor.RazorPage<LansaTo.Optimizely.Plugin.Models.SettingsViewModel>
    #nullable disable
    {
        /// <summary>
        /// One immutable method="post" attribute shared by all three forms. Each form casts its
        /// value to set the helper's Method and also adds it to the element's attributes, so the
        /// same instance drives both the helper's behaviour and the rendered tag.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("method", "post", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        #line hidden
        /// <summary>
        /// Context of the form element currently being processed. Begin replaces it and End
        /// restores the enclosing one, so between those calls it always refers to the innermost
        /// open form.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        /// <summary>
        /// Created with the page and reused for every form; each RunAsync call receives that form's
        /// own execution context.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private string __tagHelperStringValueBuffer;
        /// <summary>
        /// Backing field for the lazily built scope manager; it stays null until the first form is
        /// opened.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// Built on first use with the page's own start and end writing-scope callbacks, so each
        /// form body is captured into a buffer instead of going straight to the response. Only then
        /// can the helpers place that body inside the finished form tag.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// Reassigned for each form. Every form gets a fresh helper instance that is added to that
        /// form's context, so no helper state carries over from one form to the next.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper;
        /// <summary>
        /// Also recreated per form. It writes content that helpers deferred to the end of the form,
        /// such as checkbox hidden inputs, just before the closing tag.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper;
        #pragma warning disable 1998
        /// <summary>
        /// Writes the entire page from top to bottom; the order of the write calls is the order of
        /// the HTML, so moving a block moves it on the page. Each form body is a deferred lambda
        /// that runs only when that form's content is requested after its helpers have run.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\n");
#nullable restore
#line 4 "/Users/developer/code/LansaTo.Optimizely.Plugin/webapp/Views/LansatoAdmin/Index.cshtml"
  
    // Wraps this output in the shared _Layout page. The layout is rendered after ExecuteAsync
    // finishes and places this content where it renders its body.
    Layout = "_Layout";

#line default
#line hidden
#nullable disable
            // Opens the page containers and writes the heading, plus a help icon link that opens
            // in a new tab.
            WriteLiteral(@"

<div class=""content-area-container"">
<div class=""epi-uif-layout-container"">
<div class=""epi-uif-workspace-container"">
<div class=""epi-uif-workspace"">
    <div class=""epi-uif-grid mdc-layout-grid mdc-layout-grid--align-left"">
        <div class=""mdc-layout-grid__inner"">
            <div class=""epi-uif-grid-cell mdc-layout-grid__cell"">
                <div class=""detail-view"">
                    <div class=""epi-main-header"">
                        <h2 class=""epi-uif-typography mdc-typography--headline4"">LansaTo</h2>
                        <a class=""epi-uif-anchor mdc-typography--body1"" target=""_blank"" href=""https://plugin-help.example/en/core-platform/integrations/cms-plugin/optimizely/"" title=""Help""><svg aria-hidden=""true"" class=""epi-uif-icon"" height=""24"" role=""presentation"" viewBox=""0 0 24 24"" width=""24""><path d=""M12 2C6.48 2 2 6.48 2 12s4.48 10 10 10 10-4.48 10-10S17.52 2 12 2zm1 17h-2v-2h2v2zm2.07-7.75l-.9.92C13.45 12.9 13 13.5 13 15h-2v-.5c0-1.1.45-2.1 1.17-2.83l1.24-1.26c.37-.36.59-.86.59-1.41 0-1.1-.");
            // Completes the help icon, adds the pre-publish subtitle, and opens the token card up
            // to its label.
            WriteLiteral("9-2-2-2s-2 .9-2 2H8c0-2.21 1.79-4 4-4s4 1.79 4 4c0 .88-.36 1.68-.93 2.25z\"></path></svg></a>\n                    </div>\n                    <p>\n                        <span class=\"epi-uif-typography mdc-typography--subtitle2\">Pre-publish configuration.</span>\n                    </p>\n                    <div class=\"edit-view\">\n                        <div class=\"edit-view__content\" style=\"padding-left: 0;padding-right: 0;padding-bottom: 0;\">\n                            <div class=\"epi-uif-card edit-view__information mdc-card mdc-card--outlined\" tabindex=\"0\" style=\"min-height:auto;width: auto;\">\n                                <div class=\"epi-uif-card-content-area\">\n                                    <div class=\"edit-view__information__card\">\n                                        <div>\n                                            <div class=\"edit-view__information__card__detail\"><span>Token</span>");
#nullable restore
#line 25 "/Users/developer/code/LansaTo.Optimizely.Plugin/webapp/Views/LansatoAdmin/Index.cshtml"
                                                                                // Writes the current token as HTML-encoded text next
                                                                                // to its label. A null token writes nothing, leaving
                                                                                // only the label.
                                                                                Write(Model.Token);

#line default
#line hidden
#nullable disable
            WriteLiteral("</div>\n                                        </div>\n                                        ");
            // Opens the token-request form scope. The string argument only keys this element's
            // helper state. The lambda is the form body and does not run until
            // SetOutputContentAsync below asks for it.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "95d16b365fe98c4edc830e7c4841e731bdc9ebd85147ca1b0a3e6d59d0a465f18498", async() => {
                WriteLiteral("\n                                            ");
#nullable restore
#line 27 "/Users/developer/code/LansaTo.Optimizely.Plugin/webapp/Views/LansatoAdmin/Index.cshtml"
                                       // A hidden field named newToken with the value True is the
                                       // only field this form posts. That flag is what sets this
                                       // post to the bare PluginUrl apart from the other forms,
                                       // which post to suffixed addresses.
                                       Write(Html.Hidden("newToken", true));

#line default
#line hidden
#nullable disable
                // The submit button is the only visible control; pressing it posts the hidden
                // flag.
                WriteLiteral("\n                                            <button type=\"submit\" class=\"mdc-ripple-upgraded epi-uif-text-button mdc-button mdc-button--unelevated\"><div class=\"mdc-button__ripple\"></div><span class=\"mdc-button__label\">Request new token</span></button>\n                                        ");
            }
            );
            // With an explicit action the form helper adds no antiforgery token by default, so
            // each form sets Antiforgery, and the post carries a token the action can validate.
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            // Added next to the form helper so deferred end-of-form content is written inside this
            // form rather than being lost.
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            // Begins an action attribute with a single part. That part is Model.PluginUrl, so this
            // form posts to that address itself, with no suffix.
            BeginAddHtmlAttributeValues(__tagHelperExecutionContext, "action", 1, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
#nullable restore
#line 26 "/Users/developer/code/LansaTo.Optimizely.Plugin/webapp/Views/LansatoAdmin/Index.cshtml"
// The final false marks this part as a runtime value, so it is HTML-encoded when written into the
// attribute.
AddHtmlAttributeValue("", 2219, Model.PluginUrl, 2219, 16, false);

#line default
#line hidden
#nullable disable
            // Closes the attribute so the action exists on the element before RunAsync. The form
            // helper checks for an explicit action when it runs and then keeps it instead of
            // generating one from routing. Adding it afterwards would be too late.
            EndAddHtmlAttributeValues(__tagHelperExecutionContext);
            // The form helper's Method comes from the shared attribute. Because it is post rather
            // than get, the antiforgery token can be added.
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper.Method = (string)__tagHelperAttribute_0.Value;
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper.Antiforgery = true;
            // Also puts method="post" on the element's own attributes, so the rendered tag carries
            // it.
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
            // Runs both helpers against this context; this is the point where the antiforgery
            // field and any end-of-form content are decided.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // If no helper replaced the body, the deferred lambda runs now to produce the hidden
            // field and button. Skipping this step would render an empty form.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // Writes the finished form, with its tag, attributes and body, into the page at this
            // position.
            Write(__tagHelperExecutionContext.Output);
            // Ends this form's scope. Without it, the next Begin would treat the following form as
            // nested inside this one.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // Closes the token card and opens the pre-publish status card up to its label.
            WriteLiteral("\n                                    </div>\n                                </div>\n                            </div>\n                        </div>\n                        <div class=\"edit-view__content\" style=\"padding-left: 0;padding-right: 0;\">\n                            <div class=\"epi-uif-card edit-view__information mdc-card mdc-card--outlined\" tabindex=\"0\" style=\"min-height:auto;width: auto;\">\n                                <div class=\"epi-uif-card-content-area\">\n                                    <div class=\"edit-view__information__card\">\n                                        <div>\n                                            <div class=\"edit-view__information__card__detail\"><span>Pre-publish check</span>");
#nullable restore
#line 54 "/Users/developer/code/LansaTo.Optimizely.Plugin/webapp/Views/LansatoAdmin/Index.cshtml"
                                                                                               // Shows Enabled or Disabled from the flag. The card
                                                                                               // only offers a way to switch the check on; nothing
                                                                                               // on this page switches it off.
                                                                                               Write(Model.PrepublishCheckEnabled ? "Enabled" : "Disabled");

#line default
#line hidden
#nullable disable
            WriteLiteral("</div>\n                                        </div>\n                                                    \n");
#nullable restore
#line 57 "/Users/developer/code/LansaTo.Optimizely.Plugin/webapp/Views/LansatoAdmin/Index.cshtml"
                                         // The enable form is emitted only while the check is off.
                                         // Once it is on, the card shows just the status text.
                                         if (!Model.PrepublishCheckEnabled)
                                        {

#line default
#line hidden
#nullable disable
            WriteLiteral("                                            ");
            // Opens the enable form scope; it follows the same run-then-body sequence as the token
            // form.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "95d16b365fe98c4edc830e7c4841e731bdc9ebd85147ca1b0a3e6d59d0a465f112688", async() => {
                WriteLiteral("\n                                                ");
#nullable restore
#line 59 "/Users/developer/code/LansaTo.Optimizely.Plugin/webapp/Views/LansatoAdmin/Index.cshtml"
                                           // Posts enablePrepublishCheck with the value True as
                                           // this form's only field.
                                           Write(Html.Hidden("enablePrepublishCheck", true));

#line default
#line hidden
#nullable disable
                WriteLiteral("\n                                                <button type=\"submit\" class=\"mdc-ripple-upgraded epi-uif-text-button mdc-button mdc-button--unelevated\"><div class=\"mdc-button__ripple\"></div><span class=\"mdc-button__label\">Enable pre-publish check</span></button>\n                                            ");
            }
            );
            // Fresh helper instances again, so the antiforgery field and end-of-form content
            // belong to this form alone.
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            // An action in two parts, PluginUrl followed by a literal suffix, joined with no
            // separator. For example, a PluginUrl of /admin/plugin gives
            // /admin/plugin/EnablePrepublishCheck. A PluginUrl ending in a slash would produce a
            // double slash.
            BeginAddHtmlAttributeValues(__tagHelperExecutionContext, "action", 2, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
#nullable restore
#line 58 "/Users/developer/code/LansaTo.Optimizely.Plugin/webapp/Views/LansatoAdmin/Index.cshtml"
AddHtmlAttributeValue("", 3690, Model.PluginUrl, 3690, 16, false);

#line default
#line hidden
#nullable disable
            // The final true marks the suffix as a literal, written exactly as given.
            AddHtmlAttributeValue("", 3706, "/EnablePrepublishCheck", 3706, 22, true);
            EndAddHtmlAttributeValues(__tagHelperExecutionContext);
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper.Method = (string)__tagHelperAttribute_0.Value;
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper.Antiforgery = true;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
            // Runs only when the enable form is being rendered, because this whole block sits
            // inside the disabled-state branch.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // Newline before the enable-state branch closes.
            WriteLiteral("\n");
#nullable restore
#line 62 "/Users/developer/code/LansaTo.Optimizely.Plugin/webapp/Views/LansatoAdmin/Index.cshtml"
                                        }

#line default
#line hidden
#nullable disable
            // Closes the status card whether or not the enable form was written.
            WriteLiteral("                                    </div>\n                                </div>\n                            </div>\n                        </div>\n");
#nullable restore
#line 67 "/Users/developer/code/LansaTo.Optimizely.Plugin/webapp/Views/LansatoAdmin/Index.cshtml"
                         // The warning card depends only on PrepublishError and not on the enabled
                         // flag, so it can appear alongside either status.
                         if (Model.PrepublishError)
                        {

#line default
#line hidden
#nullable disable
            // The warning lists two possible causes: pre-publish is not part of the subscription,
            // or the API key and username still need validating in Settings.
            WriteLiteral("                            <div class=\"edit-view__content\" style=\"padding-left: 0; padding-right: 0;\">\n                                <div class=\"epi-uif-card edit-view__information mdc-card mdc-card--outlined\" tabindex=\"0\" style=\"min-height: auto; width: auto; background-color: #fff9e6;\">\n                                    <div class=\"epi-uif-card-content-area\">\n                                        <div>\n                                            <h2 class=\"epi-uif-typography mdc-typography--headline4\">Sorry, it looks like there is a problem</h2>\n                                            <span class=\"epi-uif-typography mdc-typography--subtitle2\">It was caused by one of two issues:</span>\n                                            <ul>\n                                                <li style=\"list-style: inside\"><span class=\"epi-uif-typography mdc-typography--body1\">You do not have Prepublish as part of your subscription</span></li>\n                                                <li style=\"list-st");
            WriteLiteral("yle: inside\"><span class=\"epi-uif-typography mdc-typography--body1\">You do have Prepublish but you need to validate your API key and username in Settings</span></li>\n                                            </ul>\n                                        </div>\n                                    </div>\n                                </div>\n                            </div>\n");
#nullable restore
#line 80 "/Users/developer/code/LansaTo.Optimizely.Plugin/webapp/Views/LansatoAdmin/Index.cshtml"
                        }

#line default
#line hidden
#nullable disable
            // Closes the pre-publish section and opens the Settings section up to the save form.
            WriteLiteral("                    </div>\n                    <div class=\"edit-view mdc-card--outlined edit-view__content\">\n                        <div>\n                            <strong>Settings</strong>\n                        </div>\n                        ");
            // Opens the save form scope. Its deferred body holds every setting field, so all of
            // them are posted together in a single submit.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "95d16b365fe98c4edc830e7c4841e731bdc9ebd85147ca1b0a3e6d59d0a465f118167", async() => {
                WriteLiteral("\n                            <div class=\"epi-uif-grid-row mdc-layout-grid__inner\">\n                                <div class=\"epi-uif-grid-cell mdc-layout-grid__cell mdc-layout-grid__cell--span-12\">\n                                    <div class=\"control\">\n                                        <label class=\"mdc-ripple-upgraded epi-uif-text-field textfield-wide mdc-text-field mdc-text-field--upgraded mdc-text-field--outlined\" aria-labelledby=\"textfield-API Username-label\">\n                                            <span class=\"mdc-text-field__ripple\"></span>\n                                            ");
#nullable restore
#line 89 "/Users/developer/code/LansaTo.Optimizely.Plugin/webapp/Views/LansatoAdmin/Index.cshtml"
                                       // TextBoxFor names the input ApiUser after the model
                                       // property and fills it with the current value, so the
                                       // posted field binds back to the same property.
                                       Write(Html.TextBoxFor(model => model.ApiUser, new { @class = "mdc-text-field__input" }));

#line default
#line hidden
#nullable disable
                WriteLiteral("\n                                            <div class=\"mdc-notched-outline mdc-notched-outline--upgraded mdc-notched-outline--notched\" notch=\"46.5\">\n                                                <div class=\"mdc-notched-outline__leading\"></div>\n                                                <div class=\"mdc-notched-outline__notch\" style=\"width: 87.5px;\">\n                                                    <span id=\"textfield-Sort index-label\" class=\"mdc-floating-label mdc-floating-label--float-above\"");
                // Writes an empty style attribute on the floating label, because it has no value
                // parts.
                BeginWriteAttribute("style", " style=\"", 7352, "\"", 7360, 0);
                EndWriteAttribute();
                WriteLiteral(">API Username</span>\n                                                </div>\n                                                <div class=\"mdc-notched-outline__trailing\"></div>\n                                            </div>\n                                        </label>\n                                    </div>\n                                </div>\n                            </div>\n                            <div class=\"epi-uif-grid-row mdc-layout-grid__inner\">\n                                <div class=\"epi-uif-grid-cell mdc-layout-grid__cell mdc-layout-grid__cell--span-12\">\n                                    <div class=\"control\">\n                                        <label class=\"mdc-ripple-upgraded epi-uif-text-field textfield-wide mdc-text-field mdc-text-field--upgraded mdc-text-field--outlined\" aria-labelledby=\"textfield-API Key-label\">\n                                            <span class=\"mdc-text-field__ripple\"></span>\n                                            ");
#nullable restore
#line 103 "/Users/developer/code/LansaTo.Optimizely.Plugin/webapp/Views/LansatoAdmin/Index.cshtml"
                                       // ApiKey is bound the same way. It is an ordinary text box,
                                       // so the current key is shown and posted as plain text.
                                       Write(Html.TextBoxFor(model => model.ApiKey, new { @class = "mdc-text-field__input" }));

#line default
#line hidden
#nullable disable
                WriteLiteral("\n                                            <div class=\"mdc-notched-outline mdc-notched-outline--upgraded mdc-notched-outline--notched\" notch=\"46.5\">\n                                                <div class=\"mdc-notched-outline__leading\"></div>\n                                                <div class=\"mdc-notched-outline__notch\" style=\"width: 50.5px;\">\n                                                    <span id=\"textfield-Sort index-label\" class=\"mdc-floating-label mdc-floating-label--float-above\"");
                // Empty style attribute on the API Key floating label, written the same way.
                BeginWriteAttribute("style", " style=\"", 8948, "\"", 8956, 0);
                EndWriteAttribute();
                // Starts the host name table with Site Url and External Url columns.
                WriteLiteral(">API Key</span>\n                                                </div>\n                                                <div class=\"mdc-notched-outline__trailing\"></div>\n                                            </div>\n                                        </label>\n                                    </div>\n                                </div>\n                            </div>\n                            <div class=\"epi-uif-grid-row mdc-layout-grid__inner\">\n                                <div class=\"epi-uif-grid-cell mdc-layout-grid__cell mdc-layout-grid__cell--span-12\">\n                                    <div class=\"control\">\n                                        <div class=\"epi-uif-data-table__table mdc-data-table\" header=\"Host Names\">\n                                            <table class=\"epi-uif-data-table-content mdc-data-table__table\">\n                                                <thead class=\"epi-uif-data-table-header-row rmwc-data-table__head\">\n                                         ");
                WriteLiteral(@"           <tr class=""rmwc-data-table__row mdc-data-table__header-row"">
                                                        <th class=""epi-uif-data-table-column-header-cell rmwc-data-table__cell mdc-data-table__header-cell"" role=""columnheader"" scope=""col"">Site Url</th>
                                                        <th class=""epi-uif-data-table-column-header-cell rmwc-data-table__cell mdc-data-table__header-cell"" role=""columnheader"" scope=""col"">External Url</th>
                                                    </tr>
                                                </thead>
                                                <tbody class=""epi-uif-data-table-body mdc-data-table__content"">
");
#nullable restore
#line 119 "/Users/developer/code/LansaTo.Optimizely.Plugin/webapp/Views/LansatoAdmin/Index.cshtml"
                                                     // With a null map the loop is skipped, and only the
                                                     // blank row below is rendered, at index 0.
                                                     if (Model.UrlMap != null)
                                                    {
                                                        // Pairs each entry with its zero-based position, so
                                                        // the field names carry consecutive indexes starting
                                                        // at 0. MVC's indexed collection binding starts at 0
                                                        // and stops at the first missing index, so a gap
                                                        // would drop every row after it.
                                                        foreach (var (item, index) in Model.UrlMap.Select((pair, index) => (pair, index)))
                                                        {

#line default
#line hidden
#nullable disable
                WriteLiteral("                                                            <tr class=\"epi-uif-data-table-row rmwc-data-table__row mdc-data-table__row\">\n                                                                <td class=\"epi-uif-data-table-cell mdc-data-table__cell rmwc-data-table__cell\">");
#nullable restore
#line 124 "/Users/developer/code/LansaTo.Optimizely.Plugin/webapp/Views/LansatoAdmin/Index.cshtml"
                                                                                                                                                          // The name urlMap[i].key holds the site address of
                                                                                                                                                          // entry i. Model binding matches these names
                                                                                                                                                          // case-insensitively against the model's properties.
                                                                                                                                                          Write(Html.TextBox($"urlMap[{index}].key", item.Key, new { style = "width:100%" }));

#line default
#line hidden
#nullable disable
                WriteLiteral("</td>\n                                                                <td class=\"epi-uif-data-table-cell mdc-data-table__cell rmwc-data-table__cell\">");
#nullable restore
#line 125 "/Users/developer/code/LansaTo.Optimizely.Plugin/webapp/Views/LansatoAdmin/Index.cshtml"
                                                                                                                                                          // The matching urlMap[i].value holds the external
                                                                                                                                                          // address of the same entry, so each row posts a key
                                                                                                                                                          // and a value under one shared index.
                                                                                                                                                          Write(Html.TextBox($"urlMap[{index}].value", item.Value, new { style = "width:100%" }));

#line default
#line hidden
#nullable disable
                WriteLiteral("</td>\n                                                            </tr>\n");
#nullable restore
#line 127 "/Users/developer/code/LansaTo.Optimizely.Plugin/webapp/Views/LansatoAdmin/Index.cshtml"
                                                        }
                                                    }

#line default
#line hidden
#nullable disable
                // Opens a blank extra row so a new mapping can be added without a separate add
                // control.
                WriteLiteral("                                                    <tr class=\"epi-uif-data-table-row rmwc-data-table__row mdc-data-table__row\">\n                                                        <td class=\"epi-uif-data-table-cell mdc-data-table__cell rmwc-data-table__cell\">");
#nullable restore
#line 130 "/Users/developer/code/LansaTo.Optimizely.Plugin/webapp/Views/LansatoAdmin/Index.cshtml"
                                                                                                                                      // The blank row is indexed at the current count, one
                                                                                                                                      // past the last entry. With two entries, the rows
                                                                                                                                      // are 0 and 1 and the blank row is 2. This keeps the
                                                                                                                                      // index sequence unbroken, so a value typed here is
                                                                                                                                      // bound along with the others. Count() walks the map
                                                                                                                                      // a second time.
                                                                                                                                      Write(Html.TextBox($"urlMap[{(Model.UrlMap == null ? 0 : Model.UrlMap.Count())}].key", "", new { style = "width:100%" }));

#line default
#line hidden
#nullable disable
                WriteLiteral("</td>\n                                                        <td class=\"epi-uif-data-table-cell mdc-data-table__cell rmwc-data-table__cell\">");
#nullable restore
#line 131 "/Users/developer/code/LansaTo.Optimizely.Plugin/webapp/Views/LansatoAdmin/Index.cshtml"
                                                                                                                                      // Same index for the blank external address. If the
                                                                                                                                      // row is left untouched, it still posts empty
                                                                                                                                      // strings for both fields.
                                                                                                                                      Write(Html.TextBox($"urlMap[{(Model.UrlMap == null ? 0 : Model.UrlMap.Count())}].value", "", new { style = "width:100%" }));

#line default
#line hidden
#nullable disable
                // Closes the table and adds a note that full site URLs, including the scheme, are
                // expected. It then opens the recheck option row.
                WriteLiteral(@"</td>
                                                    </tr>
                                                </tbody>
                                            </table>
                                        </div>
                                    </div>
                                    <div style="" padding-left: 9px;"">
                                        <div class=""epi-uif-checkbox mdc-form-field"">
                                            <span class=""epi-uif-typography mdc-typography--body1"" style="" color: rgba(8, 7, 54, 0.6); "">Enter full site URLs including scheme (<i>https://www.example.com</i>)</span>
                                        </div>
                                    </div>
                                </div>
                            </div>
                            <div class=""epi-uif-grid-row mdc-layout-grid__inner"">
                                <div class=""epi-uif-grid-cell mdc-layout-grid__cell mdc-layout-grid__cell--span-12"">
                                    <div c");
                WriteLiteral(@"lass=""control"">
                                        <div class=""epi-uif-checkbox mdc-form-field"">
                                            <div class=""mdc-ripple-upgraded--unbounded mdc-ripple-upgraded mdc-checkbox--upgraded mdc-checkbox mdc-checkbox--selected"" style=""--mdc-ripple-fg-size:22px; --mdc-ripple-fg-scale:1.81754; --mdc-ripple-left:9px; --mdc-ripple-top:9px;"">
                                                ");
#nullable restore
#line 149 "/Users/developer/code/LansaTo.Optimizely.Plugin/webapp/Views/LansatoAdmin/Index.cshtml"
                                           // CheckBoxFor writes a checkbox with the value true and
                                           // a hidden input named Recheck with the value false. An
                                           // unticked box therefore still posts false instead of
                                           // leaving the property out. The hidden input may be
                                           // written at the end of the form by the end-of-form
                                           // helper.
                                           Write(Html.CheckBoxFor(model => model.Recheck, new { @class = "mdc-checkbox__native-control" }));

#line default
#line hidden
#nullable disable
                WriteLiteral(@"
                                                <div class=""mdc-checkbox__background"">
                                                    <svg class=""mdc-checkbox__checkmark"" viewBox=""0 0 24 24""><path class=""mdc-checkbox__checkmark-path"" fill=""none"" stroke=""white"" d=""M1.73,12.91 8.1,19.28 22.79,4.59""></path></svg>
                                                    <div class=""mdc-checkbox__mixedmark""></div>
                                                </div>
                                                <div class=""mdc-checkbox__ripple""></div>
                                            </div>
                                            ");
#nullable restore
#line 155 "/Users/developer/code/LansaTo.Optimizely.Plugin/webapp/Views/LansatoAdmin/Index.cshtml"
                                       // The label's for attribute points at the Recheck checkbox
                                       // id, so clicking the text toggles the box.
                                       Write(Html.LabelFor(model => model.Recheck, "Recheck pages when an Editor publishes"));

#line default
#line hidden
#nullable disable
                // Explains that a recheck runs only for editor publishes and not for scheduled or
                // other automatic publishing.
                WriteLiteral(@"
                                        </div>
                                    </div>
                                    <div style="" padding-left: 9px;"">
                                        <div class=""epi-uif-checkbox mdc-form-field"">
                                            <span class=""epi-uif-typography mdc-typography--body1"" style="" color: rgba(8, 7, 54, 0.6); "">When selected a recheck will be performed whenever an editor publish a page. If a page is scheduled for publish later no recheck will be performed when it is published. The same goes for any other automatic publishing.</span>
                                        </div>
                                    </div>
                                </div>
                            </div>
                            <div class=""epi-uif-grid-row mdc-layout-grid__inner"">

                                    <div class=""epi-uif-grid-cell mdc-layout-grid__cell mdc-layout-grid__cell--span-12"">
                                        <div s");
                // Starts the Plugin Experience section inside the same save form, so this choice
                // is posted together with the other settings.
                WriteLiteral(@"tyle=""margin-top:50px;"">
                                            <strong>
                                                Plugin Experience
                                            </strong>
                                        </div>
                                        <div class=""control"">
                                            <div class=""epi-uif-checkbox mdc-form-field"">
                                                <div class=""mdc-ripple-upgraded--unbounded mdc-ripple-upgraded mdc-checkbox--upgraded mdc-checkbox mdc-checkbox--selected"" style=""--mdc-ripple-fg-size:22px; --mdc-ripple-fg-scale:1.81754; --mdc-ripple-left:9px; --mdc-ripple-top:9px;"">
                                                    ");
#nullable restore
#line 170 "/Users/developer/code/LansaTo.Optimizely.Plugin/webapp/Views/LansatoAdmin/Index.cshtml"
                                               // LatestUI uses the same checkbox plus hidden-false
                                               // pairing as Recheck, so leaving it unticked posts
                                               // false.
                                               Write(Html.CheckBoxFor(model => model.LatestUI, new { @class = "mdc-checkbox__native-control" }));

#line default
#line hidden
#nullable disable
                WriteLiteral("\n                                                    <div class=\"mdc-checkbox__background\">\n                                                        <svg class=\"mdc-checkbox__checkmark\" viewBox=\"0 0 24 24\"><path class=\"mdc-checkbox__checkmark-path\" fill=\"none\" stroke=\"white\" d=\"M1.73,12.91 8.1,19.28 22.79,4.59\"></path></svg>\n                                                        <div class=\"mdc-checkbox__mixedmark\"></div>\n                                                    </div>\n                                                    <div class=\"mdc-checkbox__ripple\"></div>\n                                                </div>\n                                                ");
#nullable restore
#line 176 "/Users/developer/code/LansaTo.Optimizely.Plugin/webapp/Views/LansatoAdmin/Index.cshtml"
                                           // Label tied to the LatestUI checkbox by its id.
                                           Write(Html.LabelFor(model => model.LatestUI, "Use latest experience"));

#line default
#line hidden
#nullable disable
                // Notes that the newer experience is still changing, then starts the Save button
                // markup.
                WriteLiteral(@"
                                            </div>
                                        </div>
                                        <div style="" padding-left: 9px;"">
                                            <div class=""epi-uif-checkbox mdc-form-field"">
                                                <span class=""epi-uif-typography mdc-typography--body1"" style="" color: rgba(8, 7, 54, 0.6); "">A new version of the plugin is now available. Please note it is a work in progress and may update over time.</span>
                                            </div>
                                        </div>
                                    </div>
                                </div>
                  
                            <div class=""epi-uif-grid-row mdc-layout-grid__inner"">
                                <div class=""epi-uif-grid-cell mdc-layout-grid__cell"">
                                    <div class=""form-bottom"">
                                        <button type=""submit"" class=""mdc-ri");
                // Save is the only submit button in this form, so it posts every setting field at
                // once.
                WriteLiteral("pple-upgraded epi-uif-text-button mdc-button mdc-button--unelevated\"><div class=\"mdc-button__ripple\"></div><span class=\"mdc-button__label\">Save</span></button>\n                                    </div>\n                                </div>\n                            </div>\n                        ");
            }
            );
            // Fresh helper instances for the save form, matching the two earlier forms.
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            // The action is again PluginUrl plus a suffix. With /admin/plugin, the form posts to
            // /admin/plugin/Save.
            BeginAddHtmlAttributeValues(__tagHelperExecutionContext, "action", 2, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
#nullable restore
#line 85 "/Users/developer/code/LansaTo.Optimizely.Plugin/webapp/Views/LansatoAdmin/Index.cshtml"
AddHtmlAttributeValue("", 6112, Model.PluginUrl, 6112, 16, false);

#line default
#line hidden
#nullable disable
            // Literal suffix, written exactly as given.
            AddHtmlAttributeValue("", 6128, "/Save", 6128, 5, true);
            EndAddHtmlAttributeValues(__tagHelperExecutionContext);
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper.Method = (string)__tagHelperAttribute_0.Value;
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper.Antiforgery = true;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
            // Runs the helpers after the action and method are in place, as with the other forms.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                // Runs the deferred body, which emits every settings field and the Save button.
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // Writes the completed save form at its position in the Settings section.
            Write(__tagHelperExecutionContext.Output);
            // Ends the last form scope, so no form context remains open after this point.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // Closes the Settings section and opens the version footer.
            WriteLiteral("\n                    </div>\n                    <div class=\"edit-view\">\n                        <div class=\"edit-view__content\" style=\"text-align: end;\">Version ");
#nullable restore
#line 206 "/Users/developer/code/LansaTo.Optimizely.Plugin/webapp/Views/LansatoAdmin/Index.cshtml"
                                                                                  // Writes PluginVersion as encoded text; a null value
                                                                                  // leaves just the word Version.
                                                                                  Write(Model.PluginVersion);

#line default
#line hidden
#nullable disable
            // Closes the remaining page containers in the reverse order of their opening.
            WriteLiteral("</div>\n                    </div>\n                </div>\n            </div>\n        </div>\n    </div>\n</div>\n</div>\n</div>\n</div>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Properties marked for injection are assigned by the view activator before ExecuteAsync
        /// runs. Their private setters mean only that activation sets them.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        /// <summary>
        /// Typed HTML helper used for every Hidden, TextBox, TextBoxFor, CheckBoxFor and LabelFor
        /// call above. Its lambda forms take names and values from SettingsViewModel.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<LansaTo.Optimizely.Plugin.Models.SettingsViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
