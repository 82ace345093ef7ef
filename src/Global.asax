<%@ Application Inherits="UploadBatchEditTest.MvcApplication" %>
