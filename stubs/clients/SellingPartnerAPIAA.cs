// Stand-in for the Amazon Selling Partner API authentication library (Amazon.SellingPartnerAPIAA),
// which no package registry serves. It is a sign-in service and is not rebuilt: there is no token
// exchange with Login with Amazon and no real SigV4 signature. The LWA signer sends the refresh
// token itself as the access token, which the stand-in SP-API server in stubs/server checks.
using System;
using RestSharp;

namespace Amazon.SellingPartnerAPIAA
{
    public class AWSAuthenticationCredentials
    {
        public string AccessKeyId { get; set; }
        public string SecretKey { get; set; }
        public string Region { get; set; }
    }

    public class AWSSigV4Signer
    {
        private readonly AWSAuthenticationCredentials credentials;

        public AWSSigV4Signer(AWSAuthenticationCredentials credentials)
        {
            this.credentials = credentials;
        }

        public IRestRequest Sign(IRestRequest request, string host)
        {
            string date = DateTime.UtcNow.ToString("yyyyMMddTHHmmssZ");
            request.AddHeader("X-Amz-Date", date);
            request.AddHeader("Authorization", "AWS4-HMAC-SHA256 Credential=" + credentials.AccessKeyId + "/" + date.Substring(0, 8) + "/" + credentials.Region + "/execute-api/aws4_request");
            return request;
        }
    }

    public class LWAAuthorizationCredentials
    {
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public Uri Endpoint { get; set; }
        public string RefreshToken { get; set; }
    }

    public class LWAAuthorizationSigner
    {
        private readonly LWAAuthorizationCredentials credentials;

        public LWAAuthorizationSigner(LWAAuthorizationCredentials credentials)
        {
            this.credentials = credentials;
        }

        public IRestRequest Sign(IRestRequest request)
        {
            request.AddHeader("x-amz-access-token", credentials.RefreshToken);
            return request;
        }
    }
}
